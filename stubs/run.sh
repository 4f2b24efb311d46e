#!/bin/bash
# Starts IXDETEC under Mono beside the stand-in torque wrench (stubs/wrench/wrench.py) on COM3.
# Usage: stubs/run.sh [MODEL [wrench options]]   e.g. stubs/run.sh T-FHW --no-170   (default R-FH)
# Run folder: $IXDETEC_RUN (default /tmp/ixdetec-run); it holds the data files under the names the
# program opens there (C:\VALRILIX\IXDETEC\...), COM3, the logs; the build goes to its bin/.
set -e
here=$(cd "$(dirname "$0")" && pwd)
repo=$(dirname "$here")
model=${1:-R-FH}
shift || true
run=${IXDETEC_RUN:-/tmp/ixdetec-run}
mkdir -p "$run"
cd "$run"

dotnet build "$repo/src/IXDETEC.csproj" -nologo -v q -p:BaseIntermediateOutputPath="$run/obj/" -p:OutputPath="$run/bin/"
gcc -shared -fPIC -o "$run/ptyshim.so" "$here/ptyshim/ptyshim.c" -ldl
gcc -shared -fPIC -o "$run/bin/libUser32.so" "$here/user32/user32.c" -l:libX11.so.6 -l:libgdiplus.so.0

xml=$(find "$repo" -name Torquewrench.xml -not -path "*/bin/*" -not -path "*/obj/*" | head -n 1)
[ -n "$xml" ] && cp "$xml" 'C:\VALRILIX\IXDETEC\Torquewrench.xml'

python3 "$here/wrench/wrench.py" "$model" COM3 --log "$run/wrench.log" "$@" &
wrench=$!
trap 'kill $wrench 2>/dev/null; wait $wrench 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e COM3 ] && break; sleep 0.1; done

LD_PRELOAD="$run/ptyshim.so" mono bin/IXDETEC.exe
# A language restart starts a new IXDETEC.exe that is not this script's child: keep the wrench
# until no IXDETEC.exe started in this run folder is left.
here_run=$(pwd -P)
started_here() {
  for p in /proc/[0-9]*; do
    grep -qa IXDETEC.exe "$p/cmdline" 2>/dev/null && [ "$(readlink "$p/cwd")" = "$here_run" ] && return 0
  done
  return 1
}
while started_here; do sleep 1; done
