#!/usr/bin/env bash
# Starts the program under mono: builds if needed, starts the stand-ins it talks to (the bike on
# its serial port, the web update server, the PDF printer), then runs it in the current display
# (or under xvfb-run when there is none). `./start.sh -HISTORY <log>` opens a saved log.
# BIKE_STATE=<state file> (relative to this folder) starts the bike stand-in with another bike than
# stubs/bike/bike.txt, e.g. stubs/bike/front2014.txt or stubs/bike/center2016x1.txt.
set -u
cd "$(dirname "$0")"
out=Lorvolin.Framework.View/bin/Debug/net48
[ -f "$out/LorvolinFrameworkView.exe" ] || dotnet build Lorvolin.sln -nologo -v:q -clp:NoSummary || exit 1
gcc -shared -fPIC -O2 -o "$out/libwin32stub.so" stubs/win32/win32.c || exit 1
stubs/printer/setup.sh || exit 1
# Customer support opens its page through xdg-open; web update asks the web update stand-in.
command -v xdg-open >/dev/null || DEBIAN_FRONTEND=noninteractive apt-get install -y -qq xdg-utils >/dev/null
stubs/webupdate/serve.sh start || echo "web update stand-in not started" >&2
export MONO_IOMAP=all
# Bike stand-in (stubs/bike/run-bike.sh): the program finds it as port COM3 in its working directory
bike=$PWD/$out stand=$PWD/stubs/bike/run-bike.sh
"$stand" start "$bike" ${BIKE_STATE:+"$BIKE_STATE"} || exit 1
trap '"$stand" stop "$bike"; stubs/webupdate/serve.sh stop' EXIT
export MONO_REGISTRY_PATH=$bike/registry LD_PRELOAD=$bike/ptyshim.so
run=(mono LorvolinFrameworkView.exe "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
(cd "$out" && "${run[@]}")
