#!/usr/bin/env bash
# Builds everything and runs the tests under Mono, in a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build WELRERIA.sln -nologo -v q
cd tests/bin/Debug/net48
rm -rf testdb && mkdir testdb
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests.dll
