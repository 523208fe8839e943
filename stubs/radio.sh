#!/bin/bash
# Stand-in for the radio plugged in on USB: makes the serial port pair with socat, the program's
# side at $RADIO_PORT (default /dev/ttyUSB0), and runs the device stand-in (DeviceStub) on the
# other side. Its options go to DeviceStub: --code, --password, --imei, --version, --type.
# Stopping this script unplugs the device: the port goes away.
cd "$(dirname "$0")"
port=${RADIO_PORT:-/dev/ttyUSB0}
side=/tmp/radio-device.$$
exe=DeviceStub/bin/Debug/net48/DeviceStub.exe
[ -f "$exe" ] || dotnet build -v q DeviceStub >&2 || exit 1
socat pty,link="$port",raw,echo=0 pty,link="$side",raw,echo=0 &
socat=$!
trap 'kill $socat $stub 2>/dev/null; exit 0' INT TERM EXIT
while [ ! -e "$side" ] || [ ! -e "$port" ]; do sleep 0.1; done
mono "$exe" "$side" "$@" &
stub=$!
wait $stub
