#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono and Xvfb; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
./build.sh
export MONO_IOMAP=all
out=tests/bin/Debug
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/. "$out"/
# The tests run in the runner's own domain (a domain unload stalls on WinForms finalizers under
# Mono), so the runner reads the program's settings.
cp "$out/Tests.dll.config" "$out/xunit.console.exe.config"
rm -f "$out/results.xml"
set +e
(cd "$out" && timeout 1500 xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -noappdomain -xml results.xml)
set -e
python3 - "$out/results.xml" <<'PY'
import os, sys, xml.etree.ElementTree as ET
if not os.path.exists(sys.argv[1]):
    print("0 passed, 1 failed")
    sys.exit(1)
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors") or 0)))
sys.exit(1 if int(a.get("failed")) else 0)
PY
