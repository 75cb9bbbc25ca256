#!/usr/bin/env bash
# Starts the stand-in for the concentrador device (stubs/DeviceStub) in the background, on the
# other end of a pseudo-terminal pair: the program's end is /dev/ttyUSB99. Builds the stand-in and
# ptymodem.so, the LD_PRELOAD library Mono's SerialPort.Open needs on a pty. Run as root.
# Usage: stubs/start-device.sh [SETTINGS]   (default stubs/device.ini)
#        stubs/start-device.sh stop-device    stops the stand-in, the pair stays
#        stubs/start-device.sh stop           stops both
set -e
cd "$(dirname "$0")"
out=DeviceStub/bin/Debug/net48

stop() { while pkill -f "$1"; do sleep 0.1; done; }
stop "DeviceStub.exe /tmp/concentrador-device"
[ "${1:-}" = stop-device ] && exit 0
stop "socat .*link=/tmp/concentrador-device"
[ "${1:-}" = stop ] && exit 0
settings=$(realpath "${1:-device.ini}")

dotnet build DeviceStub -nologo -v q >/dev/null
rm -f /tmp/concentrador-device
socat pty,raw,echo=0,link=/dev/ttyUSB99 pty,raw,echo=0,link=/tmp/concentrador-device >/dev/null 2>&1 &
while [ ! -e /tmp/concentrador-device ]; do sleep 0.1; done
nohup mono $out/DeviceStub.exe /tmp/concentrador-device "$settings" >/tmp/concentrador-device.log 2>&1 &
echo "LD_PRELOAD=$(realpath $out/ptymodem.so)"
