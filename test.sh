#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono, on a virtual screen, with the stand-ins running
# on fresh databases.
set -euo pipefail
cd "$(dirname "$0")"
source stubs/start.sh

dotnet build BravoTix.sln -c Debug
start_display
start_standins "$(mktemp -d)"
timeout 1200 mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/BravoTix.Tests/bin/Debug/net48/BravoTix.Tests.dll -parallel none "$@"
