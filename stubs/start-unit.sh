#!/bin/sh
# Starts the stand-in for the GPRS unit (a device): builds the pty shim if needed, makes a pty pair
# with socat, and serves the unit's protocol on one end with a state file.
# Usage: stubs/start-unit.sh [port link] [state file]   (defaults: /tmp/ttyGPRS, stubs/unit-state.txt)
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/tmp/ttyGPRS}
state=${2:-$here/unit-state.txt}
exe=$here/UnitStandIn/bin/Debug/net48/UnitStandIn.exe
[ -f "$here/ptyshim.so" ] || gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
[ -f "$exe" ] || dotnet build "$here/UnitStandIn/UnitStandIn.csproj" >/dev/null
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.unit" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT INT TERM
while [ ! -e "$port.unit" ]; do sleep 0.1; done
echo "Unit stand-in ready: type $port into the program's port box."
echo "Start the program with: LD_PRELOAD=$here/ptyshim.so mono src/bin/Debug/net48/GPRS_Utility.exe"
mono "$exe" "$port.unit" "$state"
