#!/usr/bin/env bash
# Starts the aircraft stand-in beside GARTEMEX (a simulated device, not part of the program):
#  - a socat pseudo-terminal pair: one end linked as /dev/ttyUSB0, so the program's own COM list offers it
#    (/tmp/ttyGCS when /dev is not writable), the other end (/tmp/ttyUAV) for the simulator;
#  - the LD_PRELOAD library that lets Mono's SerialPort open a pty (built here with gcc when missing);
#  - the simulator: an autopilot of the given model, or with GPS the ground GPS receiver.
# Usage: stubs/aircraft/start.sh [PANDA3|51AP|PANDA3-VT|FY_M|GPS] [--home LAT,LON,ALT] [--attitude-hz N]
# GCS_PORT and UAV_PORT override the two link names. Ctrl-C stops the simulator and socat.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
model=${1:-PANDA3}
shift || true
gcs=${GCS_PORT:-/dev/ttyUSB0}
uav=${UAV_PORT:-/tmp/ttyUAV}
[ -w "$(dirname "$gcs")" ] || gcs=/tmp/ttyGCS

for tool in socat gcc mono; do
    command -v "$tool" >/dev/null || { echo "$tool is missing (apt-get install -y socat gcc mono-complete)" >&2; exit 1; }
done
lib="$root/bin/Debug/libptyioctl.so"
if [ ! -f "$lib" ] || [ "$here/ptyioctl.c" -nt "$lib" ]; then
    mkdir -p "$(dirname "$lib")"
    gcc -shared -fPIC -O2 -o "$lib" "$here/ptyioctl.c" -ldl
fi
exe="$root/bin/Debug/AircraftSim.exe"
if [ ! -f "$exe" ]; then dotnet build "$here/AircraftSim.csproj" -c Debug -v q --nologo; fi

if [ -e "$gcs" ] && [ ! -L "$gcs" ]; then echo "$gcs exists and is not a link made by this script" >&2; exit 1; fi
rm -f "$gcs" "$uav"
socat pty,raw,echo=0,link="$gcs" pty,raw,echo=0,link="$uav" &
socat_pid=$!
trap 'kill "$socat_pid" 2>/dev/null; rm -f "$gcs" "$uav"' EXIT
for _ in $(seq 50); do [ -e "$gcs" ] && [ -e "$uav" ] && break; sleep 0.1; done
[ -e "$uav" ] || { echo "socat made no pty pair" >&2; exit 1; }

cat <<MSG
Aircraft stand-in ($model) on $uav; the program's end is $gcs.
GARTEMEX must be started with: LD_PRELOAD=$lib
    cd $root && LD_PRELOAD=$lib ALSA_CONFIG_PATH=/usr/share/alsa/alsa.conf:$here/alsa-null.conf MONO_IOMAP=all mono bin/Debug/GARTEMEX.exe
MSG
if [ "$model" = GPS ] || [ "$model" = gps ]; then
    mono "$exe" --gps --port "$uav" "$@"
else
    mono "$exe" --model "$model" --port "$uav" "$@"
fi
