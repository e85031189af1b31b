#!/bin/bash
# Builds the solution and runs every test under Mono and Xvfb; the last line is "N passed, N failed".
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -x scripts/db.sh ] && bash scripts/db.sh
dotnet build ALLATRO.sln -nologo -v q -clp:ErrorsOnly
RUNNER=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
OUT=tests/ALLATRO.Tests/bin/Debug
set +e
xvfb-run -a mono "$RUNNER" "$OUT/ALLATRO.Tests.dll" -noshadow -parallel none -xml "$OUT/results.xml"
code=$?
set -e
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $code
