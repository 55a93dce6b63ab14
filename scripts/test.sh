#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)/xunit.console.exe
out=$(mktemp -d)
set +e
LANG=es_CL.UTF-8 xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -xml "$out/result.xml" "$@"
rc=$?
set -e
python3 - "$out/result.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"Tests: {a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $rc
