#!/usr/bin/env bash
# Builds both parts and the tests, then runs the tests under Mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build StatToolsCS.slnx -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=tests/StatToolsCS.Tests/bin/Debug/net48
log=$(mktemp)
set +e
(cd "$out" && MONO_IOMAP=all xvfb-run -a -n $((100 + RANDOM % 800)) mono "$runner" StatToolsCS.Tests.dll -parallel none "$@") 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The runner's summary as one plain line: "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
  awk '{ print "tests: " ($1 - $2 - $3 - $4) " passed, " ($2 + $3) " failed, " $4 " skipped" }'
rm -f "$log"
exit "$rc"
