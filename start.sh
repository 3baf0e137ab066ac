#!/usr/bin/env bash
# Starts the program under mono: builds if needed, then runs it in the current display
# (or under xvfb-run when there is none). `./start.sh -HISTORY <log>` opens a saved log.
set -u
cd "$(dirname "$0")"
out=019_LorvolinFrameworkView/bin/Debug/net48
[ -f "$out/LorvolinFrameworkView.exe" ] || dotnet build Lorvolin.sln -nologo -v:q -clp:NoSummary || exit 1
stubs/printer/setup.sh || exit 1
export MONO_IOMAP=all
run=(mono "$out/LorvolinFrameworkView.exe" "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
cd "$out" && exec "${run[@]/#$out\//}"
