#!/usr/bin/env bash
# Starts CID_Setup against the stand-in unit. A socat pty pair stands in for the serial line,
# libptyserial.so and SerialEvents.exe for the serial driver, Unit.exe for the caller-ID unit.
# Needs a display (DISPLAY set, e.g. under Xvfb). Ctrl+C ends all three.
set -e
cd "$(dirname "$0")/.."
bash stubs/build.sh
line=$(mktemp -d)
socat pty,raw,echo=0,link="$line/cid" pty,raw,echo=0,link="$line/unit" &
socat_pid=$!
trap 'kill $app_pid $socat_pid 2>/dev/null; rm -rf "$line"' EXIT
while [ ! -e "$line/cid" ] || [ ! -e "$line/unit" ]; do sleep 0.1; done
export LD_PRELOAD="$PWD/stubs/bin/libptyserial.so"
mono stubs/bin/SerialEvents.exe &
app_pid=$!
echo "Port to type into the port box: $line/cid"
echo "The unit prints each command it receives; type a number and Enter to send it as a call."
mono stubs/bin/Unit.exe "$line/unit"
