#!/usr/bin/env bash
# Starts the program: what it needs (tools/setup.sh), then the build, then the eight services under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build obbetix.promostandards.wcf.api/obbetix.promostandards.wcf.api.csproj -c Release -nologo -v q
cd obbetix.promostandards.wcf.api/bin/Release/net48
exec mono obbetix.promostandards.wcf.api.exe
