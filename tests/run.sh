#!/bin/bash
# Builds everything and runs all tests, under Xvfb, with the pty ioctl library of stubs/ preloaded.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj
LD_PRELOAD=$PWD/stubs/bin/ptyioctl.so xvfb-run -a dotnet test tests/Tests.csproj --no-build
