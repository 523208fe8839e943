#!/bin/bash
# Starts the program the way a user runs it, with the stand-ins: builds, starts the radio
# stand-in (stubs/radio.sh) on $RADIO_PORT (default /dev/ttyUSB0) unless one is already there,
# logging to $RADIO_LOG (default /tmp/radio.log), then runs the program under Mono, with the
# WMI stand-in naming that port "Quectel USB MI05 COM Port" and the modem-line library
# preloaded; under Xvfb when there is no display. Options go to the radio stand-in (--code,
# --password, --imei, ...).
cd "$(dirname "$0")/.."
# DeviceStub references the program, so this builds both.
dotnet build -v q stubs/DeviceStub >&2 || exit 1
mkdir -p stubs/bin && gcc -shared -fPIC -o stubs/bin/modemlines.so stubs/modemlines.c -ldl || exit 1
export RADIO_PORT=${RADIO_PORT:-/dev/ttyUSB0}
if [ ! -e "$RADIO_PORT" ]; then
    bash stubs/radio.sh "$@" > "${RADIO_LOG:-/tmp/radio.log}" 2>&1 &
    trap "kill $! 2>/dev/null" EXIT
fi
while [ ! -e "$RADIO_PORT" ]; do sleep 0.1; done
export PNP_DEVICE_NAMES="$RADIO_PORT=Quectel USB MI05 COM Port"
export LD_PRELOAD=$PWD/stubs/bin/modemlines.so
if [ -z "$DISPLAY" ]; then
    xvfb-run -a -s "-screen 0 1280x800x24" mono src/bin/Debug/net48/GarleVan.exe
else
    mono src/bin/Debug/net48/GarleVan.exe
fi
