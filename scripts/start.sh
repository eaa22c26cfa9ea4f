#!/bin/bash
# Starts the emulator stand-in with the sample RAM, then the program (on Xvfb when there is no
# display). Type one of the printed addresses into the base address box and press 接続.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
stubs/ssf/SSF stubs/sample/out/ram.bin &
trap 'kill $!' EXIT
sleep 1
export LD_LIBRARY_PATH="$PWD/stubs/kernel32"
if [ -n "$DISPLAY" ]; then
    mono src/SSF_SRWF/bin/Debug/net48/SSF_SRWF.exe
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono src/SSF_SRWF/bin/Debug/net48/SSF_SRWF.exe
fi
