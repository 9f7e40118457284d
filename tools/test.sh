#!/usr/bin/env bash
# Builds the program and its tests, starts what they need (tools/setup.sh) and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build tests/obbetix.promostandards.Tests/obbetix.promostandards.Tests.csproj -c Release -nologo -v q
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
cd tests/obbetix.promostandards.Tests/bin/Release/net48
MONO_IOMAP=all mono "$runner" obbetix.promostandards.Tests.dll -parallel none -noshadow
