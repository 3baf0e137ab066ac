#!/usr/bin/env bash
# Builds the solution and runs the tests under mono (xvfb for Windows Forms).
# Prints "N passed, N failed" and exits non-zero when the build breaks or a test fails.
set -u
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v socat >/dev/null || need+=(socat)
command -v gcc >/dev/null || need+=(gcc)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null || exit 1
fi
stubs/printer/setup.sh || { echo "0 passed, 1 failed"; exit 1; }
dotnet build Lorvolin.sln -nologo -v:q -clp:NoSummary || { echo "0 passed, 1 failed"; exit 1; }
# --- win32 stand-in (stubs/win32): the native library the dllmap in the program's config sends
# User32.dll and the kernel32 private-profile calls to; built beside the program and the tests.
for d in Lorvolin.Framework.View/bin/Debug/net48 tests/bin/Debug/net48; do
  gcc -shared -fPIC -O2 -o "$d/libwin32stub.so" stubs/win32/win32.c || { echo "0 passed, 1 failed"; exit 1; }
done
# ---
runner=tests/bin/Debug/net48/xunit.console.exe
log=$(mktemp)
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/*.* tests/bin/Debug/net48/ || { echo "0 passed, 1 failed"; exit 1; }
export MONO_IOMAP=all
# Bike stand-in (stubs/bike/run-bike.sh): serial port COM3 in run/bike for the device tests
bike=$PWD/run/bike
stubs/bike/run-bike.sh start "$bike" || { echo "0 passed, 1 failed"; exit 1; }
trap 'stubs/bike/run-bike.sh stop "$bike"' EXIT
export BIKE_RUN_DIR=$bike MONO_REGISTRY_PATH=$bike/registry LD_PRELOAD=$bike/ptyshim.so
HOME=$(mktemp -d) xvfb-run -a mono "$runner" tests/bin/Debug/net48/Lorvolin.Tests.dll -noshadow -noappdomain -parallel none | tee "$log"
rc=${PIPESTATUS[0]}
line=$(grep -E "=== TEST EXECUTION SUMMARY ===" -A3 "$log" | grep -E "Total:" | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed)) passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
