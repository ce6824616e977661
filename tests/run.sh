#!/usr/bin/env bash
# Builds everything, starts the stand-in server (stubs/) and runs the tests under Mono, in a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build WELRERIA.sln -nologo -v q
mono stubs/bin/Debug/net48/WELRERIA.Stubs.exe > tests/bin/Debug/net48/stubs.log 2>&1 &
STUBS=$!
trap 'kill $STUBS 2>/dev/null || true' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8470) 2>/dev/null && break; sleep 0.2; done
cd tests/bin/Debug/net48
rm -rf testdb && mkdir testdb
# The tests run in the runner's own application domain, with the tests' settings as its config file:
# under Mono, a SOAP call made in a second domain leaves that domain reading its settings empty.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,*.dll} .
cp Tests.dll.config xunit.console.exe.config
set +e
xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -appdomains denied | tee runner.log
rc=${PIPESTATUS[0]}
awk '/Tests  Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed, " $9 " skipped" }' runner.log
exit $rc
