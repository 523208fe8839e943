#!/bin/bash
# Builds and runs all tests under Xvfb, with the modem-line stand-in (stubs/modemlines.c) preloaded
# so that Mono opens the radio stand-in's port.
cd "$(dirname "$0")/.."
mkdir -p stubs/bin && gcc -shared -fPIC -o stubs/bin/modemlines.so stubs/modemlines.c -ldl || exit 1
LD_PRELOAD=$PWD/stubs/bin/modemlines.so xvfb-run -a -s "-screen 0 1280x800x24" dotnet test tests/GarleVan.Tests "$@"
