#!/usr/bin/env bash
# Builds the solution and runs every test project under Mono (windows under Xvfb); ends on "N passed, N failed". Tests run one at a time: Mono can fail a type load (TypeLoadException "Recursive type definition") when two test threads load WCF types at once.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build BrariNex.sln -nologo -v q -clp:ErrorsOnly || { echo "build failed"; exit 1; }
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
dlls=$(grep -o 'tests\\[A-Za-z.]*\\' BrariNex.sln | tr '\\' / | while read -r d; do ls "$d"bin/Debug/*.Tests.dll; done)
[ -n "$dlls" ] || { echo "no test assemblies"; exit 1; }
xml=$(mktemp --suffix .xml)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" $dlls -noshadow -parallel none -xml "$xml"
python3 - "$xml" <<'PY'
import sys, xml.etree.ElementTree as ET
t = ET.parse(sys.argv[1]).getroot()
p = sum(int(a.get('passed', 0)) for a in t.iter('assembly'))
f = sum(int(a.get('failed', 0)) + int(a.get('errors', 0)) for a in t.iter('assembly'))
s = sum(int(a.get('skipped', 0)) for a in t.iter('assembly'))
print('%d passed, %d failed, %d skipped' % (p, f, s))
sys.exit(1 if f or not p else 0)
PY
