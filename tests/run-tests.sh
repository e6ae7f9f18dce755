#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, and prints
# "N passed, N failed" as its last line.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/Manager.Tests -c Debug -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
out=tests/Manager.Tests/bin/Debug/net48
# The runner runs from the tests' own folder, so that the files the program keeps beside its exe
# (accounts, settings) stay in this checkout.
cp -r ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/. "$out/"
runner=$out/xunit.console.exe
rm -f "$out/TestResults.xml"
export MONO_IOMAP=all
run() {
  xvfb-run -a -e "$out/xvfb.log" timeout -s KILL 900 mono "$runner" "$out/Manager.Tests.dll" -noshadow -xml "$out/TestResults.xml" 2>&1 | tee "$out/tests.log"
  return "${PIPESTATUS[0]}"
}
run
code=$?
# Mono keeps a failed first connection to the display for the whole run, so a display that could not
# be opened fails every window test; a rare native crash in libgdiplus's text layout leaves Mono
# hanging in its crash report until the timeout ends it. Either way the run is repeated once.
if grep -q "Could not open display\|Native Crash" "$out/tests.log"; then
  cat "$out/xvfb.log"
  echo "The display could not be opened or Mono crashed; the tests run once more."
  run
  code=$?
fi
passed=$(grep -o 'passed="[0-9]*"' "$out/TestResults.xml" 2>/dev/null | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$out/TestResults.xml" 2>/dev/null | head -1 | grep -o '[0-9]*')
echo "${passed:-0} passed, ${failed:-1} failed"
exit $code
