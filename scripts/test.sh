#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with mono under Xvfb in a temporary
# home folder (the registry of Mono and the data folders live there), so no run touches the
# user's own settings. Prints "tests: N passed, N failed" and fails when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -c Release -nologo -v q
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
home="$(mktemp -d)"
out="$home/result.xml"
status=0
HOME="$home" bash scripts/install.sh
# The runner's exit code is not used: Mono may fail in a form's finalizer while the process shuts
# down after the results are written. The results file decides.
HOME="$home" MONO_IOMAP=all LANG=ja_JP.UTF-8 PATH="$PWD/stubs/path:$PATH" xvfb-run -a mono --debug "$runner" tests/bin/Release/net48/Tests.dll -xml "$out" -noshadow "$@" || true
[ -f "$out" ] || { echo "tests: no results written"; exit 1; }
python3 - "$out" <<'PY' || status=$?
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
total, failed, skipped = int(a.get('total')), int(a.get('failed')) + int(a.get('errors', 0)), int(a.get('skipped'))
print(f"tests: {total - failed - skipped} passed, {failed} failed, {skipped} skipped")
sys.exit(1 if failed or total == 0 else 0)
PY
exit $status
