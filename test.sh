#!/usr/bin/env bash
# Builds everything (plug-in, stand-ins, example, tests) and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ELVOLIN.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/ELVOLIN.Tests.dll -parallel none -noshadow -xml tests/bin/results.xml "$@"
python3 -c "import sys,xml.etree.ElementTree as E; a=E.parse(sys.argv[1]).getroot().find('assembly'); print(int(a.get('passed')), 'passed,', int(a.get('failed')), 'failed')" tests/bin/results.xml
