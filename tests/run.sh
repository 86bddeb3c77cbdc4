#!/usr/bin/env bash
# The project's test command: builds CID_Setup and the stand-ins of stubs/, then runs the tests
# under Xvfb with the LD_PRELOAD library in place. Settings1's saved values go to a folder of the
# run's own (XDG_DATA_HOME), not to the user's settings.
set -e
cd "$(dirname "$0")/.."
bash stubs/build.sh
data=$(mktemp -d)
trap 'rm -rf "$data"' EXIT
XDG_DATA_HOME="$data" LD_PRELOAD="$PWD/stubs/bin/libptyserial.so" xvfb-run -a dotnet test tests
