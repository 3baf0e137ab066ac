#!/usr/bin/env bash
# Starts the program under mono: builds if needed, then runs it in the current display
# (or under xvfb-run when there is none). `./start.sh -HISTORY <log>` opens a saved log.
set -u
cd "$(dirname "$0")"
out=019_LorvolinFrameworkView/bin/Debug/net48
[ -f "$out/LorvolinFrameworkView.exe" ] || dotnet build Lorvolin.sln -nologo -v:q -clp:NoSummary || exit 1
stubs/printer/setup.sh || exit 1
# Customer support opens its page through xdg-open; web update asks the web update stand-in.
command -v xdg-open >/dev/null || DEBIAN_FRONTEND=noninteractive apt-get install -y -qq xdg-utils >/dev/null
stubs/webupdate/serve.sh start || echo "web update stand-in not started" >&2
export MONO_IOMAP=all
run=(mono "$out/LorvolinFrameworkView.exe" "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
(cd "$out" && "${run[@]/#$out\//}")
rc=$?
stubs/webupdate/serve.sh stop
exit $rc
