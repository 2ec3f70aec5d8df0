#!/usr/bin/env bash
# Builds every project of GARTEMEX.slnx and runs the tests under Mono (under Xvfb where no display is set).
set -eo pipefail
cd "$(dirname "$0")"
dotnet build GARTEMEX.slnx -c Debug -v q --nologo
# The link tests open a pseudo-terminal as the serial port: Mono's SerialPort needs the aircraft stand-in's ioctl library for that.
lib=$PWD/bin/Debug/libptyioctl.so
[ -f "$lib" ] && [ ! stubs/aircraft/ptyioctl.c -nt "$lib" ] || gcc -shared -fPIC -O2 -o "$lib" stubs/aircraft/ptyioctl.c -ldl
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then run=(); else run=(xvfb-run -a -s "-screen 0 1600x900x24"); fi
timeout 900 "${run[@]}" env LD_PRELOAD="$lib" mono "$runner" bin/Debug/GARTEMEX.Tests.dll -noshadow -parallel none "$@"
