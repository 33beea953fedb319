#!/usr/bin/env bash
# Starts what the program and the tests need: PostgreSQL loaded from db/, then the stand-in servers in the background.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p .run
pg_ctlcluster 15 main start 2>/dev/null || service postgresql start
for i in $(seq 1 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -q -c \"alter user postgres password 'postgres'\""
su postgres -c "psql -q -c 'drop database if exists ralteren'" && su postgres -c "psql -q -c 'create database ralteren'"
su postgres -c "psql -q -v ON_ERROR_STOP=1 -d ralteren -f db/schema.sql" && su postgres -c "psql -q -v ON_ERROR_STOP=1 -d ralteren -f db/data.sql"
