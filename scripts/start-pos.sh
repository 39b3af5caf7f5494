#!/usr/bin/env bash
# Starts the point-of-sale program: the databases (scripts/start-databases.sh), the PDF printer
# (scripts/start-printer.sh), then the program itself on the screen ($DISPLAY), or under
# xvfb-run when there is no screen. Builds it first when it has not been built.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
scripts/start-databases.sh
scripts/start-printer.sh
exe=src/Pos/bin/Debug/net48/Project2.exe
[ -f "$exe" ] || dotnet build src/Pos/Pos.csproj -nologo -v q
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe" "$@"
else
  exec xvfb-run -a -s "-screen 0 1280x800x24" mono "$exe" "$@"
fi
