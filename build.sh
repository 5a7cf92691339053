#!/bin/bash
# Installs the Debian packages that are missing, then builds the program, the UNLHA32
# stand-in (stubs/unlha32.c, as libUNLHA32.so beside IPS01.exe and the test exe) and the tests.
# Beside each IPS01.exe goes a copy of the Mono runtime named IPS01: Mono names another process
# after its executable, and the program's single-instance check counts processes named IPS01.
set -e
cd "$(dirname "$0")"
pkgs="mono-devel libgdiplus xvfb xauth fonts-ipafont-gothic gcc libarchive-dev jlha-utils poppler-utils xdotool"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
	apt-get update -q
	DEBIAN_FRONTEND=noninteractive apt-get install -y -q $pkgs
fi
dotnet build tests/IPS01.Tests
for dir in src/bin/Debug/net48 tests/IPS01.Tests/bin/Debug/net48; do
	gcc -shared -fPIC -o $dir/libUNLHA32.so stubs/unlha32.c -larchive
	cp "$(readlink -f "$(command -v mono)")" $dir/IPS01
done
