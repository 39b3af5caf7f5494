#!/usr/bin/env bash
# Builds every program and runs every test under Mono: the README's one build-and-test command.
# Starts what the tests need first (databases, printer, web application), then runs each test
# project's assembly with xunit's console runner under Xvfb, and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build Project2.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
for start in scripts/start-databases.sh scripts/start-printer.sh scripts/start-web.sh; do
  [ -x "$start" ] && { "$start" || { echo "$start failed"; echo "0 passed, 1 failed"; exit 1; }; }
done
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p .data/test-results
passed=0; failed=0; status=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  xml=.data/test-results/$name.xml
  rm -f "$xml"
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$dll" -noshadow -xml "$xml" || status=1
  if [ -f "$xml" ]; then
    passed=$((passed + $(grep -o 'passed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)))
    failed=$((failed + $(grep -o 'failed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9) + $(grep -o 'errors="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)))
  else
    failed=$((failed + 1)); status=1
  fi
done
[ $failed -eq 0 ] || status=1
echo "$passed passed, $failed failed"
exit $status
