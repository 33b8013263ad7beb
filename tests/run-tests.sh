#!/usr/bin/env bash
# Builds the solution and runs every test under Mono and Xvfb; ends with "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
export MONO_IOMAP=all
log=$(mktemp)
xvfb-run -a -s "-screen 0 1024x768x24" dotnet test ixviTia.sln 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
rm -f "$log"
echo "$passed passed, $failed failed"
exit $rc
