#!/usr/bin/env bash
# Starts the stand-in for the concentrador device (stubs/DeviceStub) in the background, on the
# other end of a pseudo-terminal pair: the program's end is /dev/ttyUSB99. Builds the stand-in and
# ptymodem.so, the LD_PRELOAD library Mono's SerialPort.Open needs on a pty. Run as root.
# Usage: stubs/start-device.sh [SETTINGS [FIRMWARE]]   (default stubs/device.ini; a firmware
#        update received is written to FIRMWARE, default /tmp/concentrador-firmware.bin)
#        stubs/start-device.sh stop-device    stops the stand-in, the pair stays
#        stubs/start-device.sh stop           stops both
set -e
settings=$(realpath "${1:-$(dirname "$0")/device.ini}")
firmware=$(realpath "${2:-/tmp/concentrador-firmware.bin}")
cd "$(dirname "$0")"
out=DeviceStub/bin/Debug/net48

stop() { while pkill -f "$1"; do sleep 0.1; done; }
stop "DeviceStub.exe /tmp/concentrador-device"
[ "${1:-}" = stop-device ] && exit 0
stop "socat .*link=/tmp/concentrador-device"
[ "${1:-}" = stop ] && exit 0

# Built again only when a source is newer than the last build.
if [ ! -e $out/built ] || [ -n "$(find DeviceStub ptymodem.c ../src -newer $out/built \( -name '*.cs' -o -name '*.c' -o -name '*.csproj' \) | head -n 1)" ]; then
    dotnet build DeviceStub -nologo -v q >/dev/null
    touch $out/built
fi
rm -f /tmp/concentrador-device /tmp/concentrador-device.log
socat pty,raw,echo=0,link=/dev/ttyUSB99 pty,raw,echo=0,link=/tmp/concentrador-device >/dev/null 2>&1 &
while [ ! -e /tmp/concentrador-device ]; do sleep 0.1; done
nohup mono $out/DeviceStub.exe /tmp/concentrador-device "$settings" "$firmware" >/tmp/concentrador-device.log 2>&1 &
stand_in=$!
until grep -q ready /tmp/concentrador-device.log 2>/dev/null; do
    kill -0 $stand_in 2>/dev/null || { cat /tmp/concentrador-device.log >&2; exit 1; }
    sleep 0.1
done
echo "LD_PRELOAD=$(realpath $out/ptymodem.so)"
