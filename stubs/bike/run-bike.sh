#!/usr/bin/env bash
# Starts and stops the bike stand-in (BikeStandIn, a stand-in for the real bike) on a serial port.
#   run-bike.sh start <run dir> [state file]
#                                 builds the stand-in and <run dir>/ptyshim.so (stubs/ptyshim.c) if needed; socat makes the
#                                 pseudo-terminal <run dir>/COM3 and runs the stand-in on it; writes
#                                 <run dir>/registry (the SERIALCOMM port list for MONO_REGISTRY_PATH)
#                                 <run dir>/bike.pid (socat's process id)
#                                 and <run dir>/hold.pid (a process that keeps the port open);
#                                 the stand-in runs in <run dir> (it writes the firmware it takes there), from the
#                                 state file (default bike.txt here: the 2016 centre motor; front2014.txt, center2016x1.txt).
#   run-bike.sh stop <run dir>    stops that socat (and with it the stand-in) and the holder by their ids.
# The program then needs: LD_PRELOAD=<run dir>/ptyshim.so, MONO_REGISTRY_PATH=<run dir>/registry and
# <run dir> as its working directory (Mono opens port COM3 as the path COM3 there).
set -u
cmd=${1:-}; run=$(mkdir -p "${2:?run dir}" && cd "$2" && pwd)
here=$(cd "$(dirname "$0")" && pwd)
state=$(realpath "${3:-$here/bike.txt}")
case "$cmd" in
start)
  [ -f "$state" ] || { echo "no bike state file $state" >&2; exit 1; }
  exe=$here/bin/Debug/net48/BikeStandIn.exe
  [ -f "$exe" ] || dotnet build "$here/BikeStandIn.csproj" -nologo -v:q -clp:NoSummary >/dev/null || exit 1
  [ -f "$run/ptyshim.so" ] || gcc -shared -fPIC -o "$run/ptyshim.so" "$here/../ptyshim.c" -ldl || exit 1
  reg=$run/registry/LocalMachine/hardware/devicemap/serialcomm
  mkdir -p "$reg"
  echo '<values><value name="\Device\Serial3" type="string">COM3</value></values>' > "$reg/values.xml"
  rm -f "$run/COM3"
  (cd "$run" && exec socat pty,link="$run/COM3",raw,echo=0 EXEC:"mono $exe $state") &
  echo $! > "$run/bike.pid"
  for _ in $(seq 50); do [ -e "$run/COM3" ] && break; sleep 0.1; done
  [ -e "$run/COM3" ] || { echo "bike stand-in did not start" >&2; exit 1; }
  # socat ends when the last holder of the port closes it; this idle holder keeps it open
  # between the program's connects (it never reads).
  sleep infinity 3<>"$run/COM3" &
  echo $! > "$run/hold.pid" ;;
stop)
  for f in hold bike; do
    pid=$(cat "$run/$f.pid" 2>/dev/null) && kill "$pid" 2>/dev/null
    # a socat still ending would remove the port link of a stand-in started next
    for _ in $(seq 50); do [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    rm -f "$run/$f.pid"
  done ;;
*) echo "usage: $0 start|stop <run dir> [state file]" >&2; exit 2 ;;
esac
