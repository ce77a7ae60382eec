#!/usr/bin/env bash
# Starts the program with its stand-ins: the wobbler stand-in on 127.0.0.1 (ports 10001 and 27183),
# the illuminator stand-in on 127.0.0.2 (port 10001), and a sample camera frame with a seam when
# SEAMTRACKER_FRAME is unset. The stand-ins print what they receive and stop when the program exits.
# Without a display the program runs under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/build.sh

if [ -z "${SEAMTRACKER_FRAME:-}" ]; then
    export SEAMTRACKER_FRAME="${TMPDIR:-/tmp}/seamtracker-sample.pgm"
    python3 - "$SEAMTRACKER_FRAME" <<'PY'
import sys
rows = [bytes(20 if abs(c - (300 + 0.05 * (r - 296))) <= 2 else 200 for c in range(592)) for r in range(592)]
open(sys.argv[1], 'wb').write(b'P5\n592 592\n255\n' + b''.join(rows))
PY
fi

standin="stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe"
mono "$standin" 127.0.0.1 --track FOCL=300 ALRM=0000 PSEL=1 WOBL=0 TRAK=0 "PROG:1=1;1;0;100;1.0;0.0;20" \
    > >(sed -u 's/^/[wobbler] /') &
wobbler=$!
mono "$standin" 127.0.0.2 > >(sed -u 's/^/[illuminator] /') &
illuminator=$!
trap 'kill $wobbler $illuminator 2>/dev/null' EXIT

cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    mono WobblerSeamTracker.exe
else
    xvfb-run -a -s "-screen 0 1600x1000x24" mono WobblerSeamTracker.exe
fi
