#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q tests/Tests.csproj
dotnet build -nologo -v q stubs/AppServer/AppServer.csproj
make -s -C stubs/native
cp stubs/native/*.so src/bin/Debug/
cp stubs/native/*.so tests/bin/Debug/
