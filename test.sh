#!/usr/bin/env bash
# Builds the program and its tests, runs all tests under Xvfb, and prints "N passed, N failed".
set -e
. "$(dirname "$0")/stubs/env.sh"
dotnet build "$ROOT/tests/Messreihe.Tests/Messreihe.Tests.csproj" -v q -nologo
OUT="$ROOT/tests/Messreihe.Tests/bin/Debug/net48"
RUNNER="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe"
cp "$BIN"/*.so "$OUT"/
LOG=$(mktemp)
set +e
prepare_rundir "$OUT/run"
( cd "$OUT/run/\\\\device\\share\\" && MESSREIHE_RUNDIR="$PWD" timeout 1500 env LD_PRELOAD="$OUT/libptyshim.so" xvfb-run -a -s "-screen 0 1400x1000x24" \
    mono "$RUNNER" "$OUT/Messreihe.Tests.dll" -noappdomain -parallel none "$@" ) 2>&1 | tee "$LOG"
set -e
SUMMARY=$(grep -E "Total: [0-9]+" "$LOG" | tail -1)
rm -f "$LOG"
TOTAL=$(echo "$SUMMARY" | sed -E 's/.*Total: ([0-9]+).*/\1/')
FAILED=$(echo "$SUMMARY" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
ERRORS=$(echo "$SUMMARY" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
SKIPPED=$(echo "$SUMMARY" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$TOTAL" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((TOTAL - FAILED - SKIPPED)) passed, $((FAILED + ERRORS)) failed"
[ "$((FAILED + ERRORS))" -eq 0 ]
