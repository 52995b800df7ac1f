#!/usr/bin/env bash
# Builds LorroRio and its tests, starts the SQL Server stand-in, and runs every test under Mono
# and Xvfb. Closes with "N passed, N failed"; exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
bash stubs/SqlServer/start.sh fresh || exit 1
dotnet build tests/LorroRio.Tests -v q --nologo || exit 1
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
out=$(mktemp)
timeout 1500 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/LorroRio.Tests/bin/Debug/net48/LorroRio.Tests.dll -parallel none 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
read -r total errors failed skipped < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" | tail -1)
rm -f "$out"
echo "$(( ${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ -n "${total:-}" ] && exit "$rc" || exit 1
