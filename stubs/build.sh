#!/bin/sh
# Builds the test stand-ins:
#   ssf/SSF                  emulator stand-in holding a RAM image (no PIE: module base 0x400000)
#   ssf/yabause              a copy of it (mono names a process after the file /proc/PID/exe
#                            points to, so a symlink named yabause would still be found as "SSF")
#   kernel32/libkernel32.so  kernel32 memory calls for mono's P/Invoke
# A target is rebuilt only when it is missing or older than its source: replacing the file of a
# running stub turns its /proc/PID/exe into "SSF (deleted)" and mono then no longer finds it by name.
set -eu
cd "$(dirname "$0")"

stale() { [ ! -e "$1" ] || [ "$2" -nt "$1" ]; }

if stale ssf/SSF ssf/ssf.c; then
    gcc -O2 -Wall -no-pie -fno-pie -o ssf/SSF ssf/ssf.c
fi
if stale ssf/yabause ssf/SSF; then
    rm -f ssf/yabause
    cp ssf/SSF ssf/yabause
fi
if stale kernel32/libkernel32.so kernel32/kernel32.c; then
    gcc -O2 -Wall -shared -fPIC -o kernel32/libkernel32.so kernel32/kernel32.c
fi
