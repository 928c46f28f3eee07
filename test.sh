#!/usr/bin/env bash
# Builds every project of All.sln and runs all tests under Mono (Xvfb for the windows).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build All.sln -nologo -v q -clp:ErrorsOnly
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$runner" bin/Tests.dll -noshadow -parallel none -xml bin/TestResults.xml
code=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("bin/TestResults.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $code
