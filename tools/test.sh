#!/usr/bin/env bash
# Builds the program and its tests, starts what they need (tools/setup.sh) and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
top=$PWD
bash tools/setup.sh
dotnet build tests/obbetix.promostandards.Tests/obbetix.promostandards.Tests.csproj -c Release -nologo -v q
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
cd tests/obbetix.promostandards.Tests/bin/Release/net48
set +e
MONO_IOMAP=all mono "$runner" obbetix.promostandards.Tests.dll -parallel none -noshadow | tee "$top/logs/tests.log"
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$top/logs/tests.log" |
    awk '{ print "tests: " ($1 - $2 - $3 - $4) " passed, " ($2 + $3) " failed, " $4 " skipped" }'
exit "$rc"
