#!/usr/bin/env bash
# Builds everything and runs the tests with the xunit console runner under mono and Xvfb, one at a
# time (they use fixed loopback ports).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/build.sh

runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" \
    tests/WobblerSeamTracker.Tests/bin/Debug/net48/WobblerSeamTracker.Tests.dll -parallel none -noshadow
