#!/usr/bin/env bash
# Starts the program with the device stand-in on a pseudo-terminal: ./start.sh [file.tit]
set -e
. "$(dirname "$0")/stubs/env.sh"
[ -f "$BIN/Messreihe.exe" ] || dotnet build "$ROOT/src/Messreihe.csproj" -v q
prepare_rundir "$ROOT/run"
PORT="$ROOT/run/device.tty"
"$ROOT/stubs/device/device.sh" "$PORT" "$ROOT/run/device-memory.txt" &
DEVICE=$!
trap 'kill $DEVICE 2>/dev/null' EXIT
for i in $(seq 50); do [ -e "$PORT" ] && break; sleep 0.1; done
sed -i "s|<comport>.*</comport>|<comport>$PORT</comport>|" "$RUNDIR/settings.xml"
FILE="${1:+$(realpath "$1")}"
cd "$RUNDIR"
LD_PRELOAD="$BIN/libptyshim.so" mono "$BIN/Messreihe.exe" ${FILE:+"$FILE"}
