#!/usr/bin/env bash
# Builds the solution and the tests, runs them under mono (in a virtual X display, as some tests create controls)
# and prints "N passed, N failed". Exit code: 0 when all pass.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build WorkBench.slnx -nologo -v q || exit 1
dotnet build tests/WorkBench.Tests/WorkBench.Tests.csproj -nologo -v q || exit 1
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe | head -n 1)"
out=tests/WorkBench.Tests/bin/Debug/net48
mkdir -p test-results
export MONO_IOMAP=all
# lets Mono's SerialPort open the pty that stands in for the device's serial line (stubs/DeviceStandIn/ptymodem.c)
preload="$PWD/stubs/DeviceStandIn/bin/Debug/net48/libptymodem.so"
# a run that hangs is stopped (and counted as failed) well inside the CI's time
xvfb-run -a timeout 2400 env LD_PRELOAD="$preload" mono "$runner" "$out/WorkBench.Tests.dll" -noshadow -xml test-results/results.xml
rc=$?
[ -f test-results/results.xml ] || { echo "0 passed, 1 failed"; exit 1; }
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('test-results/results.xml').getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $rc
