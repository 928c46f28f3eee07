#!/usr/bin/env bash
# Builds every project of All.sln and runs all tests under Mono (Xvfb for the windows).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build All.sln -nologo -v q -clp:ErrorsOnly
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
export MONO_IOMAP=all
set +e
rm -f bin/TestResults*.xml
# Mono's file dialogs open in the desktop folder and stop at a message box where it is missing.
mkdir -p "$HOME/Desktop"
# The jewellery plug-in's host tests run one class per process: many host runs with their windows in one Mono process
# have crashed it natively. Each such run is bounded to 45 minutes (the longest classes, SlipToolTests and UserFolderToolTests, have taken more than 15 on a slow machine; a native crash can leave its process hanging); a class whose process ended without its results is run once more.
timeout -k 10 2400 xvfb-run -a mono "$runner" bin/Tests.dll -noshadow -parallel none -nonamespace Tests.RhinoGold -xml bin/TestResults.xml
code=$?
[ -s bin/TestResults.xml ] || echo "the test process ended without results (exit code $code)"
run_class() {
  timeout -k 10 2700 xvfb-run -a mono "$runner" bin/Tests.dll -noshadow -parallel none -class "Tests.RhinoGold.$1" -xml "bin/TestResults.$1.xml"
}
for class in $(sed -n 's/^ *public class \([A-Za-z]*\).*/\1/p' tests/023_RhinoGold/*.cs); do
  run_class "$class"
  rc=$?
  if [ ! -s "bin/TestResults.$class.xml" ]; then
    echo "$class: its test process ended without results (exit code $rc); running the class once more"
    run_class "$class"
    rc=$?
  fi
  [ "$rc" -eq 0 ] || code=1
done
set -e
python3 - <<'PY'
import glob, xml.etree.ElementTree as ET
t = {"passed": 0, "failed": 0, "skipped": 0}
for f in glob.glob("bin/TestResults*.xml"):
    a = ET.parse(f).getroot().find("assembly")
    t["passed"] += int(a.get("passed")); t["skipped"] += int(a.get("skipped"))
    t["failed"] += int(a.get("failed")) + int(a.get("errors", 0))
print(f"{t['passed']} passed, {t['failed']} failed, {t['skipped']} skipped")
PY
exit $code
