#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono and Xvfb; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
./build.sh
export MONO_IOMAP=all
out=tests/bin/Debug
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/. "$out"/
set +e
(cd "$out" && timeout 1500 xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -xml results.xml)
set -e
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors") or 0)))
sys.exit(1 if int(a.get("failed")) else 0)
PY
