#!/usr/bin/env bash
# Builds the program, starts the tester's stand-in (stubs/revex_device.py) on /dev/ttyUSB0, then the
# program from its output folder (under xvfb-run where there is no display), and stops the stand-in
# when the program ends. Arguments go on to the program, e.g. ./start.sh -select on
set -e
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
dotnet build REVEXplusPC.sln
mkdir -p stubs/obj
gcc -shared -fPIC -o stubs/obj/modemlines.so stubs/modemlines.c -ldl
python3 stubs/revex_device.py &
device=$!
trap 'kill $device 2>/dev/null' EXIT
until [ -L /dev/ttyUSB0 ] && [ -e /dev/ttyUSB0 ]; do kill -0 $device; sleep 0.1; done
cd REVEXplusPC/bin/Debug/net48
run=(env LD_PRELOAD="$root/stubs/obj/modemlines.so" mono REVEXplusPC.exe "$@")
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a -s "-noreset -screen 0 1280x1024x24" "${run[@]}"); fi
"${run[@]}"
