#!/usr/bin/env bash
# Starts the server replacement, the update server stand-in and the printer, then the program, from bin/
# (build first: ./test.sh or dotnet build Mars.sln). Needs a display (DISPLAY).
set -eu
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/registry" MONO_WINFORMS_XIM_STYLE=disabled MONO_BROWSER_ENGINE=webkit
mono TaxServer.exe 18001 18002 &
server=$!
mono UpdateServer.exe 18003 UpdateFiles &
updates=$!
trap 'kill $server $updates' EXIT
# The printer: CUPS with its PDF printer (pages in ~/PDF).
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpoptions -d PDF >/dev/null
mono Tax.exe
