#!/usr/bin/env bash
# Builds the app, the tests and the stand-in service, starts the stand-in on 127.0.0.1:5080,
# runs the tests one at a time under Xvfb, stops the stand-in, and fails when a test fails.
set -e
cd "$(dirname "$0")/.."
dotnet build src/MineMart.csproj
dotnet build tests/MineMart.Tests
dotnet build stubs/Server
export CUPS_SERVER=$(sh stubs/Printer/start.sh)
dotnet run --no-build --project stubs/Server -- --urls http://127.0.0.1:5080 --Logging:LogLevel:Default=Warning &
server=$!
trap 'kill $server' EXIT
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 1; done
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The runner is copied beside the tests and runs them in its own domain: the code finds
# Resource\ in the base directory, and unloading a test domain can hang Mono.
bin=tests/MineMart.Tests/bin/Debug/net48
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.* $bin/
MONO_IOMAP=all timeout 1800 xvfb-run -a -s "-screen 0 1280x800x24" \
  mono $bin/xunit.console.exe $bin/MineMart.Tests.dll -parallel none -noshadow -noappdomain
