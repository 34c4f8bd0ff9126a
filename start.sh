#!/usr/bin/env bash
# Builds and starts the program under Mono, on Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/myprocesses.csproj -nologo -v q
# Windows always has the Run key; Mono's registry has it once this folder exists.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:98
  Xvfb "$DISPLAY" -screen 0 1280x800x24 >/dev/null 2>&1 &
  sleep 1
fi
exec mono src/bin/Debug/net48/myprocesses.exe "$@"
