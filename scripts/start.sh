#!/usr/bin/env bash
# Starts the program: builds it, runs the install step, then runs it with mono (MONO_IOMAP=all for
# the code's backslash paths, stubs/path first on PATH for the mail program's stand-in). Without a
# display it runs under xvfb-run.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build nyukinkanri.csproj -c Release -nologo -v q
bash scripts/install.sh
export MONO_IOMAP=all LANG=ja_JP.UTF-8 PATH="$PWD/stubs/path:$PATH"
if [ -n "${DISPLAY:-}" ]; then
  exec mono bin/Release/net48/nyukinkanri.exe "$@"
else
  exec xvfb-run -a mono bin/Release/net48/nyukinkanri.exe "$@"
fi
