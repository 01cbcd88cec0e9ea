#!/bin/bash
# Builds the program, its stand-ins and the tests, starts the service stand-ins on this machine and
# runs the tests under mono and Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Geocalc.Tests.csproj -nologo -v q -clp:NoSummary || exit 1
bash stubs/start-services.sh || exit 1
OUT=tests/bin/Debug/net48
xvfb-run -a mono $OUT/runner/xunit.console.exe $OUT/Geocalc.Tests.dll -parallel none -noshadow | tee $OUT/test-output.txt
rc=${PIPESTATUS[0]}
# The runner's own summary, as the plain closing line.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' $OUT/test-output.txt |
    awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $2 - $3 - $4, $2 + $3, $4 }'
exit $rc
