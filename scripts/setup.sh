#!/bin/bash
# Installs what this machine lacks (mono, Xvfb), then builds the program, the emulator and
# kernel32 stand-ins (stubs/) and the sample RAM image (stubs/sample/out).
set -e
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v gcc >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-devel xvfb gcc >/dev/null
fi
dotnet build -v q -nologo src/SSF_SRWF/SSF_SRWF.csproj
bash stubs/build.sh
dotnet build -v q -nologo stubs/sample/MakeSample.csproj
mkdir -p stubs/sample/out
mono stubs/sample/bin/Debug/net48/MakeSample.exe stubs/sample/out
