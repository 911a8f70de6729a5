#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (and Xvfb when there is no display).
set -euo pipefail
repo=$(cd "$(dirname "$0")/../.." && pwd)
cd "$repo"
dotnet build tests/TractionConfiguration.Tests/TractionConfiguration.Tests.csproj -nologo -v q
BUILD_ONLY=1 bash stubs/Device/serial-device.sh
bin=tests/TractionConfiguration.Tests/bin/Debug/net48
# the runner sits beside the program, so that Application.StartupPath is the program's folder
cp ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/* $bin/
runner=$bin/xunit.console.exe
export HOME=$(mktemp -d)   # user settings and logs of the tests stay out of the real home
export LD_PRELOAD=$repo/stubs/Device/ttyshim.so
tests=$bin/TractionConfiguration.Tests.dll
if [ -n "${DISPLAY:-}" ]; then
  mono "$runner" "$tests" -noshadow "$@"
else
  xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" "$tests" -noshadow "$@"
fi
