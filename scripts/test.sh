#!/bin/bash
# Builds every project and runs all tests on a clean Debian machine: installs what is missing
# (scripts/deps.sh), starts PostgreSQL, then runs the xunit tests under Mono inside a virtual display.
set -e
cd "$(dirname "$0")/.."
bash scripts/deps.sh
# PostgreSQL with the station database (role, password and database vcm on 127.0.0.1).
bash scripts/db.sh
export MONO_IOMAP=all
xvfb-run -a dotnet test vehicleContour.sln
