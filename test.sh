#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb (dotnet test cannot host net48 here).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll | tee tests/bin/xunit.out
awk -F'[:,]' '/Tests  Total/ { print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed" }' tests/bin/xunit.out
