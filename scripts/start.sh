#!/bin/bash
# Starts the station: PostgreSQL with the station's database, the inspection-platform stand-in on
# 127.0.0.1:8090 (appConfig.ini [大雷联网] url), then the program under Mono, inside Xvfb when
# there is no display. Arguments are passed to the program (any argument means network mode).
set -e
cd "$(dirname "$0")/.."
bash scripts/deps.sh
bash scripts/db.sh
dotnet build vehicleContour.sln -v q -nologo
out=vehicleContour/bin/Debug/net48
mono stubs/platform/bin/Debug/net48/platform.exe 8090 stubs/platform/vehicles.xml >/dev/null 2>&1 &
trap 'kill $! 2>/dev/null' EXIT
cd "$out"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono vehicleContour.exe "$@"
else
    xvfb-run -a -s "-screen 0 1024x768x24" mono vehicleContour.exe "$@"
fi
