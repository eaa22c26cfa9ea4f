#!/bin/bash
# Builds everything (installing what is missing) and runs every test under Xvfb.
set -e
cd "$(dirname "$0")/.."
# One run at a time: the tests start and stop the emulator stand-in, found by its name.
exec 9>/tmp/ssf-tests.lock
flock 9
bash scripts/setup.sh
dotnet build -v q -nologo tests/SSF_SRWF.Tests/SSF_SRWF.Tests.csproj
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')"
export LD_LIBRARY_PATH="$PWD/stubs/kernel32"
set -o pipefail
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/SSF_SRWF.Tests/bin/Debug/net48/SSF_SRWF.Tests.dll -noappdomain "$@" | tee /tmp/ssf-tests.log
# The summary as a plain closing line: "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/ssf-tests.log |
    awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
