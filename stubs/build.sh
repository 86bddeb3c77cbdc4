#!/usr/bin/env bash
# Builds CID_Setup with xbuild, then the stand-ins of stubs/ into stubs/bin: the LD_PRELOAD
# library for the serial line, the event piece (SerialEvents.exe) and the unit (Unit.exe).
set -e
cd "$(dirname "$0")/.."
xbuild /nologo /verbosity:quiet src/CID_Setup.csproj
mkdir -p stubs/bin
cp src/bin/Debug/CID_Setup.exe stubs/bin/
gcc -shared -fPIC -Wall -O2 -o stubs/bin/libptyserial.so stubs/ptyserial.c -ldl
mcs -nologo -out:stubs/bin/SerialEvents.exe -r:stubs/bin/CID_Setup.exe -r:System.Windows.Forms.dll stubs/SerialEvents.cs
mcs -nologo -out:stubs/bin/Unit.exe stubs/Unit.cs
