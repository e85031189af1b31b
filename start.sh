#!/bin/bash
# Starts the program: MariaDB with db/ loaded (scripts/db.sh), then ALLATRO.Torlalio under Mono
# (under xvfb-run when there is no display). Usage: ./start.sh [user password]  (seed user: admin / allatro)
set -e
cd "$(dirname "$0")"
bash scripts/db.sh
[ -f bin/Debug/ALLATRO.Torlalio.exe ] || dotnet build ALLATRO.Torlalio/ALLATRO.Torlalio.csproj -c Debug -nologo -v q
cd bin/Debug
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono ALLATRO.Torlalio.exe "$@"
fi
exec mono ALLATRO.Torlalio.exe "$@"
