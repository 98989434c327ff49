#!/bin/bash
# Builds, then runs the tests under Xvfb in a private network namespace with loopback alone;
# a test that hangs ends the run after 5 minutes.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/MoreDNC.Tests
MODEMLINES="$PWD/MoreDNC/bin/Debug/net48/libmodemlines.so" MONO_IOMAP=all unshare -n sh -c 'ip link set lo up && xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$MODEMLINES" dotnet test tests/MoreDNC.Tests --no-build --blame-hang-timeout 5min'
