#!/usr/bin/env bash
# Starts the COM registration tool, with the regsvr32 stand-in first on PATH.
cd "$(dirname "$0")/.."
export PATH="$PWD/stubs/regsvr32:$PATH"
exe=src/RegTool/bin/Debug/net48/RegTool.exe
[ -f "$exe" ] || dotnet build src/RegTool/RegTool.csproj -nologo -v q >/dev/null || exit 1
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono "$exe"; else exec mono "$exe"; fi
