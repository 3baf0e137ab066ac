#!/usr/bin/env bash
# Starts the program under mono: builds if needed, then runs it in the current display
# (or under xvfb-run when there is none). `./start.sh -HISTORY <log>` opens a saved log.
set -u
cd "$(dirname "$0")"
out=019_LorvolinFrameworkView/bin/Debug/net48
[ -f "$out/LorvolinFrameworkView.exe" ] || dotnet build Lorvolin.sln -nologo -v:q -clp:NoSummary || exit 1
export MONO_IOMAP=all
# Bike stand-in (stubs/bike/run-bike.sh): the program finds it as port COM3 in its working directory
bike=$PWD/$out stand=$PWD/stubs/bike/run-bike.sh
"$stand" start "$bike" || exit 1
trap '"$stand" stop "$bike"' EXIT
export MONO_REGISTRY_PATH=$bike/registry LD_PRELOAD=$bike/ptyshim.so
run=(mono "$out/LorvolinFrameworkView.exe" "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
cd "$out" && "${run[@]/#$out\//}"
