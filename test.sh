#!/bin/bash
# Builds the solution and runs the tests, on a clean checkout: installs what is missing first
# (Mono, Xvfb, MariaDB), loads a fresh test database and runs xunit's console runner under Mono.
# TORRAZO_TEST_DB names another test database (default TorrazoTest).
set -e
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v mysqld_safe >/dev/null || need="$need mariadb-server"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build Torrazo.sln -nologo -v q
DB="${TORRAZO_TEST_DB:-TorrazoTest}"
db/setup.sh "$DB" --fresh
OUT=tests/Torrazo.Tests/bin/Debug/net48
sed -i "s/Database=TorrazoTest;/Database=$DB;/g" $OUT/Torrazo.Tests.dll.config
PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
# The runner runs from the tests' folder, so that the program's files beside it (the stylesheets of
# ExternalReferences) are where the code looks for them: beside the running program.
find "$PACKAGES/xunit.runner.console/2.9.3/tools/net48" -maxdepth 1 -type f -exec cp {} $OUT/ \;
RUNNER=$OUT/xunit.console.exe
TEMP="${TEMP:-/tmp}" LANG=es_MX.UTF-8 MONO_IOMAP=all xvfb-run -a mono "$RUNNER" $OUT/Torrazo.Tests.dll -parallel none "$@"
