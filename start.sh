#!/usr/bin/env bash
# Starts the program on one screen: bash start.sh <tela> [entradas]
# Builds it, starts PostgreSQL and the UGC stand-in (port 8090) when they are not running.
set -e
cd "$(dirname "$0")"
bash install.sh > /dev/null
dotnet build src/Vistoria.csproj -nologo -v q > /dev/null
dotnet build stubs/UGC/UGC.csproj -nologo -v q > /dev/null
if ! (exec 3<>/dev/tcp/127.0.0.1/8090) 2>/dev/null; then
  nohup mono stubs/UGC/bin/Debug/net48/UGC.exe 8090 stubs/UGC/dados.json > /tmp/ugc.log 2>&1 &
  until grep -q pronto /tmp/ugc.log; do sleep 0.5; done
fi
if [ -n "$DISPLAY" ]; then mono src/bin/Debug/net48/Vistoria.exe "$@"; else xvfb-run -a mono src/bin/Debug/net48/Vistoria.exe "$@"; fi
