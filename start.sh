#!/usr/bin/env bash
# Starts MineMart: builds it, starts the stand-in service on 127.0.0.1:5080 unless it is running,
# then opens the program.
set -e
cd "$(dirname "$0")"
dotnet build src/MineMart.csproj
if ! (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; then
  dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080 &
  for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 1; done
fi
export CUPS_SERVER=$(sh stubs/Printer/start.sh)
MONO_IOMAP=all mono src/bin/Debug/net48/MineMart.exe
