#!/usr/bin/env bash
# Builds the program, the UGC stand-in and the tests, then runs the tests against PostgreSQL
# (a fresh database vistoria_teste) and a fresh stand-in on port 8095.
set -e
cd "$(dirname "$0")"
bash install.sh
export PGPASSWORD=postgres
psql -q -h 127.0.0.1 -U postgres -c "DROP DATABASE IF EXISTS vistoria_teste" -c "CREATE DATABASE vistoria_teste"
psql -q -h 127.0.0.1 -U postgres -d vistoria_teste -f src/Banco/schema.sql
dotnet build stubs/UGC/UGC.csproj -nologo -v q
dotnet build tests/Vistoria.Tests.csproj -nologo -v q
mono stubs/UGC/bin/Debug/net48/UGC.exe 8095 stubs/UGC/dados.json > /tmp/ugc-teste.log &
stub=$!
trap 'kill $stub' EXIT
until grep -q pronto /tmp/ugc-teste.log; do kill -0 $stub || exit 1; sleep 0.5; done
set +e
pacotes=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$pacotes"xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/bin/Debug/net48/Vistoria.Tests.dll -parallel none | tee /tmp/xunit.log
rc=${PIPESTATUS[0]}
grep -E "^\s+Vistoria.Tests\s+Total:" /tmp/xunit.log | sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+).*/\1 \2 \3/' |
  awk '{ print "tests: " ($1 - $2 - $3) " passed, " ($2 + $3) " failed" }'
exit $rc
