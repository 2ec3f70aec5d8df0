#!/usr/bin/env bash
# Builds every project of GARTEMEX.slnx and runs the tests under Mono (under an Xvfb of its own where no display is set).
# The runner runs from a copy in a temporary folder of this run, which is also the run's HOME: the program
# writes its settings, logs, project and tile files beside the exe (Application.StartupPath), and Mono's
# file dialogs their last folder and recent files under HOME, so they stay out of the NuGet package folder
# and the user's home, and no run starts from what an earlier one left.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build GARTEMEX.slnx -c Debug -v q --nologo
# The link tests open a pseudo-terminal as the serial port: Mono's SerialPort needs the aircraft stand-in's ioctl library for that.
lib=$PWD/bin/Debug/libptyioctl.so
[ -f "$lib" ] && [ ! stubs/aircraft/ptyioctl.c -nt "$lib" ] || gcc -shared -fPIC -O2 -o "$lib" stubs/aircraft/ptyioctl.c -ldl
runner=$(mktemp -d)
trap 'rm -rf "$runner"' EXIT
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/*.{exe,dll,config} "$runner"/
# Mono's file dialogs start in HOME's Desktop and stop on a message box where it is missing.
mkdir -p "$runner/Desktop"
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  # Xvfb takes a free display itself and names it once it is ready (xvfb-run -a could race another X server
  # for its number, and the run then could not open its display).
  Xvfb -displayfd 3 -screen 0 1600x900x24 -nolisten tcp 3>"$runner/display" 2>/dev/null &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null; rm -rf "$runner"' EXIT
  for _ in $(seq 100); do [ -s "$runner/display" ] && break; sleep 0.1; done
  export DISPLAY=:$(cat "$runner/display")
fi
HOME="$runner" timeout 900 env LD_PRELOAD="$lib" mono "$runner/xunit.console.exe" bin/Debug/GARTEMEX.Tests.dll -noshadow -parallel none "$@"
