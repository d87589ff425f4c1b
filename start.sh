#!/usr/bin/env bash
# Starts the program as a user starts it: the services and stand-ins, Xvfb where no DISPLAY is set,
# then ZaltaRio.exe under Mono. What it started it stops when the program exits.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
export MONO_IOMAP=all LANG=tr_TR.UTF-8
[ -f 003_ZaltaRioForms/bin/Debug/ZaltaRio.exe ] || dotnet build ZaltaRio.slnx
scripts/services.sh start
xvfb=""
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:99
fi
trap '"$root"/scripts/services.sh stop; [ -n "$xvfb" ] && kill "$xvfb" 2>/dev/null || true' EXIT
cd 003_ZaltaRioForms/bin/Debug
mono ZaltaRio.exe "$@"
