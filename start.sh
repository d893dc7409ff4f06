#!/usr/bin/env bash
# Starts the server replacement, then the program, from bin/ (build first: ./test.sh or
# dotnet build Mars.sln). Needs a display (DISPLAY).
set -eu
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/registry"
mono TaxServer.exe 18001 18002 &
server=$!
trap 'kill $server' EXIT
mono Tax.exe
