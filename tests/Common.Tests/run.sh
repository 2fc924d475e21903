#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb against the database of
# tests/Common.Tests/Setting.ini.
set -euo pipefail
root=$(cd "$(dirname "$0")/../.." && pwd)
dotnet build "$root/example/Example.csproj" -nologo -v q
dotnet build "$root/tests/Common.Tests/Common.Tests.csproj" -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd "$root/tests/Common.Tests/bin/Debug/net48"
MONO_IOMAP=all timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Common.Tests.dll -parallel none "$@"
