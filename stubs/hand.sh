#!/usr/bin/env bash
# Stand-in for the hand on its serial line. Builds the LD_PRELOAD shim (ptyshim.c) and the hand
# stand-in (HandStub), links a socat pseudo-terminal pair whose program side is $HAND_PORT
# (default ./COM4 in the working folder, which the port name COM4 opens under Mono), serves the
# other side with HandStub, runs COMMAND with the shim preloaded, then stops what it started.
# Usage: bash stubs/hand.sh COMMAND...
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)

mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/ptyshim.so" "$here/ptyshim.c" -ldl
build=$(dotnet build "$here/HandStub/HandStub.csproj" -nologo -v q -nodeReuse:false 2>&1) || { echo "$build"; exit 1; }

export HAND_PORT=$(realpath -m "${HAND_PORT:-./COM4}")
dir=$(mktemp -d)
socat pty,raw,echo=0,link="$HAND_PORT" pty,raw,echo=0,link="$dir/hand" &
socat_pid=$!
trap 'kill $socat_pid ${stub_pid:-} 2>/dev/null; rm -rf "$dir"' EXIT
for i in $(seq 100); do [ -e "$HAND_PORT" ] && [ -e "$dir/hand" ] && break; sleep 0.1; done

export LD_PRELOAD="$here/bin/ptyshim.so"
mono "$here/HandStub/bin/Debug/net48/HandStub.exe" "$dir/hand" >"$dir/log" 2>&1 &
stub_pid=$!
for i in $(seq 100); do grep -q ready "$dir/log" && break; sleep 0.1; done
cat "$dir/log"

set +e
"$@"
