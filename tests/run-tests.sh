#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with xunit's console runner under Mono,
# in Xvfb for the forms. The tests start the server stand-in themselves.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/LanvaLix.Tests/LanvaLix.Tests.csproj -nologo -v q -clp:ErrorsOnly
sh stubs/registry/install-registry.sh
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/LanvaLix.Tests/bin/Debug/net48/LanvaLix.Tests.dll -parallel none -noshadow "$@"
