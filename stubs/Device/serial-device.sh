#!/usr/bin/env bash
# Stand-in for the QX traction-control unit (see README): makes a pseudo-terminal serial line linked at
# PORT (a name Mono's SerialPort.GetPortNames lists) and runs Device.exe, which plays the unit, on its
# other side. It also builds ttyshim.so, which the program needs in LD_PRELOAD to open the pty.
# Usage: serial-device.sh [PORT] [FRAMES]   (defaults: $QX_PORT or /dev/ttyUSB9, sample-run.txt)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-${QX_PORT:-/dev/ttyUSB9}}
frames=${2:-$here/sample-run.txt}
device=$here/bin/Debug/net48/Device.exe

[ "$here/ttyshim.so" -nt "$here/ttyshim.c" ] || gcc -shared -fPIC -o "$here/ttyshim.so" "$here/ttyshim.c" -ldl
[ -f "$device" ] || dotnet build "$here/Device.csproj" -v q -nologo >&2
[ "${BUILD_ONLY:-}" = 1 ] && exit 0
rm -f "$port"
exec socat pty,raw,echo=0,link="$port",ignoreeof EXEC:"mono $device $frames"
