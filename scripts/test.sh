#!/bin/bash
# Builds every project and runs all tests on a clean Debian machine: installs what is missing
# (Mono, libgdiplus, Xvfb), then runs the xunit tests under Mono inside a virtual display.
set -e
cd "$(dirname "$0")/.."
need=""
for p in mono-devel libgdiplus xvfb xauth gcc postgresql; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
# PostgreSQL with the station database (role, password and database vcm on 127.0.0.1).
bash scripts/db.sh
export MONO_IOMAP=all
xvfb-run -a dotnet test vehicleContour.sln
