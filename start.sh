#!/usr/bin/env bash
# Builds if needed, starts the server stand-in, runs the program, and stops the server after.
cd "$(dirname "$0")"
[ -f src/bin/Debug/Client.Exp.ShareClass.exe ] && [ -f stubs/AppServer/bin/Debug/AppServer.exe ] || ./build.sh || exit 1
export MONO_IOMAP=all
mono stubs/AppServer/bin/Debug/AppServer.exe &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 60); do
    (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null && break
    sleep 0.5
done
mono src/bin/Debug/Client.Exp.ShareClass.exe
