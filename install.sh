#!/usr/bin/env bash
# Installs what the program and its tests need, starts PostgreSQL and loads the schema.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb postgresql ffmpeg imagemagick; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
pg_ctlcluster 15 main start 2>/dev/null || true
until pg_isready -q -h 127.0.0.1; do sleep 1; done
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='vistoria'\"" | grep -q 1 ||
  su postgres -c "createdb vistoria"
PGPASSWORD=postgres psql -q -h 127.0.0.1 -U postgres -d vistoria -f src/Banco/schema.sql
