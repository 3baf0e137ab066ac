#!/usr/bin/env bash
# Stand-in for the web update server: builds the site the program's web update asks
# for (MakeSite.cs, with the program's own writers and encryptor; a .crc with the MD5 beside every
# file, named as the program names it: <name without extension>.crc) and serves it on 127.0.0.1
# with Python's http.server, with a customer support page at support/. The shipped webUpdate.dat
# points [WebUpdate] Url there, and the shipped [CustomerSupport] addresses at support/.
#   serve.sh start [port]   (default: the port of [WebUpdate] Url in the shipped webUpdate.ini, else 8765;
#                            builds the program first if it is not built)
#   serve.sh stop
# WEBUPDATE_APP_VERSION sets the application version the site offers (default 99.0.0.0, newer
# than the program); WEBUPDATE_SITE the folder (default stubs/webupdate/site).
set -u
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
site=${WEBUPDATE_SITE:-$here/site}
pidfile=$site.pid
stop() { [ -f "$pidfile" ] && kill "$(cat "$pidfile")" 2>/dev/null; rm -f "$pidfile"; }
case "${1:-}" in
  stop) stop; exit 0 ;;
  start) ;;
  *) echo "usage: $0 start [port] | stop" >&2; exit 2 ;;
esac
ini=$root/Lorvolin.Framework.View/Settings/webUpdate.ini
port=${2:-$(sed -n 's#^Url=http://127\.0\.0\.1:\([0-9]*\)/.*#\1#p' "$ini" 2>/dev/null | head -1)}
port=${port:-8765}
stop
prog=$root/Lorvolin.Framework.View/bin/Debug/net48
asm=$(ls "$prog"/LorvolinFrameworkView.exe "$prog"/LorvolinFrameworkView.dll 2>/dev/null | head -1)
if [ -z "$asm" ]; then
  dotnet build "$root/Lorvolin.Framework.View/LorvolinFrameworkView.csproj" -nologo -v:q -clp:NoSummary || exit 1
  asm=$(ls "$prog"/LorvolinFrameworkView.exe "$prog"/LorvolinFrameworkView.dll | head -1)
fi
rm -rf "$site" && mkdir -p "$site" || exit 1
build=$(mktemp -d)
mcs -nologo -out:"$build/UpdatePatch.exe" "$here/UpdatePatch.cs" &&
mcs -nologo -out:"$build/MakeSite.exe" -r:"$asm" -r:System.IO.Compression.dll -r:System.IO.Compression.FileSystem.dll "$here/MakeSite.cs" &&
MONO_PATH=$prog mono "$build/MakeSite.exe" "$site" "http://127.0.0.1:$port/" "$build/UpdatePatch.exe" "${WEBUPDATE_APP_VERSION:-99.0.0.0}"
rc=$?
rm -rf "$build"
[ $rc -eq 0 ] || { echo "web update site not built" >&2; exit 1; }
mkdir -p "$site/support" &&
printf '<html><body><h1>Customer support</h1><p>Page of the web update stand-in (stubs/webupdate).</p></body></html>\n' > "$site/support/index.html"
find "$site" -type f ! -name '*.crc' | while read -r f; do md5sum "$f" | cut -c1-32 > "${f%.*}.crc"; done
python3 -m http.server "$port" --bind 127.0.0.1 --directory "$site" >/dev/null 2>&1 &
echo $! > "$pidfile"
for _ in $(seq 50); do python3 -c "import socket; socket.create_connection(('127.0.0.1', $port), 1)" 2>/dev/null && exit 0; sleep 0.1; done
echo "web update stand-in did not start on port $port" >&2; exit 1
