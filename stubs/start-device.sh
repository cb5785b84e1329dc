#!/bin/bash
# Stand-in for the RTU on this machine: a socat pty pair as the serial line, and the Modbus RTU
# slave stand-in (RtuDevice) on its device end. The program opens the other end, printed below.
# Usage: bash stubs/start-device.sh [STATION (1)] [FOLDER (/tmp/wfprtu)]
set -e
cd "$(dirname "$0")"
station=${1:-1}
dir=${2:-/tmp/wfprtu}
dotnet build -nologo -v q RtuDevice.csproj >/dev/null
mkdir -p "$dir"
socat pty,raw,echo=0,link="$dir/dev" pty,raw,echo=0,link="$dir/app" &
socat_pid=$!
trap 'kill $socat_pid' EXIT
while [ ! -e "$dir/dev" ] || [ ! -e "$dir/app" ]; do sleep 0.1; done
stty -F "$dir/dev" raw -echo
echo "RTU stand-in, station $station: open port $dir/app"
LD_PRELOAD=$PWD/bin/ptyioctl.so mono bin/Debug/net48/RtuDevice.exe "$dir/dev" "$station"
