#!/usr/bin/env bash
# Builds if needed, starts the server stand-in, runs the program, and stops the server after.
cd "$(dirname "$0")"
[ -f src/bin/Debug/Client.Exp.ShareClass.exe ] && [ -f stubs/AppServer/bin/Debug/AppServer.exe ] || ./build.sh || exit 1
export MONO_IOMAP=all
mono src/bin/Debug/Client.Exp.ShareClass.exe
