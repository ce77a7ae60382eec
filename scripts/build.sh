#!/usr/bin/env bash
# Installs what is missing (Debian: mono-complete, xvfb, xauth, libgdiplus), then builds the
# program, the stand-ins in stubs/ and the tests. The library stand-in goes beside the program and
# the tests.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null \
        || [ ! -e /usr/lib/libgdiplus.so.0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth libgdiplus
fi

dotnet build -nologo -v q src/WobblerSeamTracker.csproj
dotnet build -nologo -v q stubs/DeviceStandIn/DeviceStandIn.csproj
dotnet build -nologo -v q tests/WobblerSeamTracker.Tests/WobblerSeamTracker.Tests.csproj

for dir in src/bin/Debug/net48 tests/WobblerSeamTracker.Tests/bin/Debug/net48; do
    gcc -shared -fPIC -O2 -Wall -o "$dir/libWobblerSeamTrackerDLL.so" \
        stubs/WobblerSeamTrackerDLL/WobblerSeamTrackerDLL.c -lm
done
