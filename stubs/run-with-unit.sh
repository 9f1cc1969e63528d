#!/usr/bin/env bash
# Starts the device stand-in (stubs/DeviceStandIn) behind a pseudo-terminal and then the program.
# Type the printed port path in the Connection Setting dialog. Build first with the README's test
# command or `dotnet build tests`.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
port=${1:-/tmp/torvanor-unit}
out="$root/bin/Debug/net48"
socat PTY,link="$port",raw,echo=0 EXEC:"mono $root/stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe" &
unit=$!
trap 'kill $unit 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e "$port" ] && break; sleep 0.1; done
echo "The unit stand-in answers on port: $port"
cd "$out"
MONO_IOMAP=all mono "Torvanor Device Management.exe"
