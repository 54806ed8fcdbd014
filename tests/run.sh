#!/usr/bin/env bash
# Builds the solution and runs every test project under Mono (windows under Xvfb); ends on "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build BrariNex.sln -nologo -v q -clp:ErrorsOnly || { echo "build failed"; exit 1; }
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472"
dlls=$(grep -o 'tests\\[A-Za-z.]*\\' BrariNex.sln | tr '\\' / | while read -r d; do ls "$d"bin/Debug/*.Tests.dll; done)
[ -n "$dlls" ] || { echo "no test assemblies"; exit 1; }
out=$(mktemp -d)
# Each test assembly runs in its own Mono process with no AppDomain, the runner copied beside it with the
# assembly's config as its own: Mono could hang unloading a test AppDomain (a thread abort in its timer thread)
# and could fail a type load (TypeLoadException "Recursive type definition") while two test threads loaded WCF types.
# Xvfb runs with -noreset: it would otherwise reset when one assembly's process leaves, and the next could not open it.
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" bash -c '
  runner=$1; out=$2; shift 2
  for dll; do
    bin=$(dirname "$dll")
    cp "$runner"/xunit.console.exe "$runner"/xunit.runner.*.dll "$bin"/
    cp "$dll.config" "$bin"/xunit.console.exe.config 2>/dev/null || cp "$runner"/xunit.console.exe.config "$bin"/
    mono "$bin"/xunit.console.exe "$dll" -noshadow -parallel none -appdomains denied -xml "$out/$(basename "$dll").xml"
  done' _ "$runner" "$out" $dlls
python3 - "$out" $dlls <<'PY'
import os, sys, xml.etree.ElementTree as ET
p = f = s = 0
for dll in sys.argv[2:]:
    path = os.path.join(sys.argv[1], os.path.basename(dll) + '.xml')
    if not os.path.exists(path):
        print('no results from ' + dll)
        f += 1
        continue
    for a in ET.parse(path).getroot().iter('assembly'):
        p += int(a.get('passed', 0))
        f += int(a.get('failed', 0)) + int(a.get('errors', 0))
        s += int(a.get('skipped', 0))
print('%d passed, %d failed, %d skipped' % (p, f, s))
sys.exit(1 if f or not p else 0)
PY
