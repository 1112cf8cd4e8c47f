#!/usr/bin/env bash
# Builds the program, starts the stand-ins it talks to (new databases in ./data on each run, with the
# sample rows of db/sample.sql) and opens it on $DISPLAY, or on a virtual screen when there is none.
set -euo pipefail
cd "$(dirname "$0")"
source stubs/start.sh

dotnet build BravoTix.sln -c Debug
[ -n "${DISPLAY:-}" ] || start_display
rm -rf data
start_standins "$PWD/data" db/seed.sql,db/sample.sql
cd src/bin/Debug/net48
mono BravoTix.exe
