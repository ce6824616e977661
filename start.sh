#!/usr/bin/env bash
# Starts the program as its users do: builds it, starts the stubs/ server that stands in for its
# web services (when it is not already running) and a virtual display when there is none.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build WELRERIA.sln -nologo -v q
if ! (exec 3<>/dev/tcp/127.0.0.1/8470) 2>/dev/null; then
  nohup mono stubs/bin/Debug/net48/WELRERIA.Stubs.exe > stubs.log 2>&1 &
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8470) 2>/dev/null && break; sleep 0.2; done
fi
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :5 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:5
fi
cd 002_WELRERIA/bin/Debug/net48
# Mono names every other running copy after its executable: a copy of the runtime named after the
# program lets the login window's second-copy check see them.
cp -u "$(readlink -f "$(command -v mono)")" WELRERIA
exec ./WELRERIA WELRERIA.exe
