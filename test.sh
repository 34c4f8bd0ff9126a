#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a display (Xvfb when
# there is none), with a fresh HOME so settings and Mono's registry start clean.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/myprocesses.Tests/myprocesses.Tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export HOME="$(mktemp -d)"
# Windows always has the Run key; Mono's registry has it once this folder exists.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
if [ -z "${DISPLAY:-}" ]; then
  n=90; while [ -e /tmp/.X11-unix/X$n ] || [ -e /tmp/.X$n-lock ]; do n=$((n+1)); done
  export DISPLAY=:$n
  Xvfb "$DISPLAY" -screen 0 1280x800x24 >/dev/null 2>&1 &
  trap 'kill $! 2>/dev/null || true' EXIT
  sleep 1
fi
log="$HOME/tests.log"
cd tests/myprocesses.Tests/bin/Debug/net48
set +e
mono "$runner" myprocesses.Tests.dll -noappdomain "$@" | tee "$log"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -1)
read -r total errors failed skipped <<<"$(echo "$summary" | tr -cd '0-9 ' | xargs)"
echo "tests: $(( ${total:-0} - ${failed:-0} - ${errors:-0} - ${skipped:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed, ${skipped:-0} skipped"
exit $status
