#!/usr/bin/env bash
# Builds the whole solution into bin/ and runs the tests under Mono (forms under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Mars.sln -nologo -v q -clp:ErrorsOnly
dotnet build tests/Mars.Tests.csproj -nologo -v q -clp:ErrorsOnly
# The runner is copied beside the tests, so that the program's folder (Application.StartupPath) is tests/bin.
cp -r "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/." tests/bin/
rm -f tests/bin/results.xml
# 页面设置 needs a printer: CUPS with its PDF printer, as start.sh starts it.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
set +e
MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/bin/registry" MONO_WINFORMS_XIM_STYLE=disabled MONO_BROWSER_ENGINE=webkit xvfb-run -a -s "-screen 0 1280x1024x24" mono tests/bin/xunit.console.exe tests/bin/Mars.Tests.dll -noshadow -parallel none -xml tests/bin/results.xml
rc=$?
set -e
python3 - tests/bin/results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
total, failed, skipped, errors = (int(a.get(k, 0)) for k in ("total", "failed", "skipped", "errors"))
print(f"{total - failed - skipped} passed, {failed + errors} failed, {skipped} skipped")
PY
exit $rc
