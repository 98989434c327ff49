#!/bin/bash
# Builds, then runs the tests under Xvfb in a private network namespace with loopback alone.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/MoreDNC.Tests
MONO_IOMAP=all unshare -n sh -c 'ip link set lo up && xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/MoreDNC.Tests --no-build'
