#!/bin/bash
# Starts the program: builds it if needed, creates or updates the TorrazoDesktop database, then
# runs it under Mono in the es-MX culture. Needs a display (set DISPLAY; under Xvfb too).
set -e
cd "$(dirname "$0")"
[ -f 001_Torrazo/bin/Debug/net48/Torrazo.exe ] || dotnet build Torrazo.sln -nologo -v q
db/setup.sh TorrazoDesktop
cd 001_Torrazo/bin/Debug/net48
TEMP="${TEMP:-/tmp}" LANG=es_MX.UTF-8 MONO_IOMAP=all exec mono Torrazo.exe
