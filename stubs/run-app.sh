#!/usr/bin/env bash
# Starts the web API's stand-in (stubs/GladApi) on 127.0.0.1, runs the app in the phone's
# stand-in (stubs/PhoneHost) against it, and stops the server when the app quits.
# Usage: bash stubs/run-app.sh [app link]     (commands are read from standard input)
set -euo pipefail
cd "$(dirname "$0")/.."
port="${GLAD_API_PORT:-5080}"
build=$(dotnet build Glad.sln -v q -nologo 2>&1) || { echo "$build"; exit 1; }
dotnet stubs/GladApi/bin/Debug/net10.0/GladApi.dll "http://127.0.0.1:$port" > /dev/null 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; wait $server 2>/dev/null || true' EXIT
for _ in $(seq 50); do
  (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.2
done
GLAD_API_URL="http://127.0.0.1:$port" dotnet stubs/PhoneHost/bin/Debug/net10.0/PhoneHost.dll "$@"
