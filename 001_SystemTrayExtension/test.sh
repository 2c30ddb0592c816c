#!/bin/sh
# Builds part 001 (the tray, its stubs, its tests) and runs its xunit tests with mono under a virtual X display.
set -e
cd "$(dirname "$0")"
dotnet build tests/SystemTrayExtension.Tests.csproj -nologo -v:q
runner="$(dotnet msbuild tests/SystemTrayExtension.Tests.csproj -nologo -getProperty:PkgXunit_runner_console)/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/SystemTrayExtension.Tests.dll -noshadow -xml tests/bin/results.xml
grep -o '<assembly [^>]*>' tests/bin/results.xml | sed 's/.* passed="\([0-9]*\)" failed="\([0-9]*\)".*/SystemTrayExtension: \1 passed, \2 failed/'
