#!/bin/bash
# Builds everything and runs the tests under Mono, in a virtual display and with a home folder
# of their own (the trial licence lives in Mono's registry there, the settings beside it).
set -e
cd "$(dirname "$0")/.."
dotnet build EmployerSearch.slnx
# The trial begins on the day the running program was installed, so the runner is copied in fresh.
runner=$(mktemp -d)
cp -r ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/. "$runner"
export HOME=$(mktemp -d) MONO_IOMAP=all
xvfb-run -a mono "$runner/xunit.console.exe" tests/EmployerSearch.Tests/bin/Debug/net48/EmployerSearch.Tests.dll "$@"
