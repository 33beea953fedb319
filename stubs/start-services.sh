#!/usr/bin/env bash
# Starts what the program and the tests need: PostgreSQL loaded from db/, then the stand-in servers in the background.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p .run
pg_ctlcluster 15 main start 2>/dev/null || service postgresql start
for i in $(seq 1 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -q -c \"alter user postgres password 'postgres'\""
# the data server holds connections to the database: stop it before the database is made anew
if [ -f .run/dataserver.pid ]; then kill "$(cat .run/dataserver.pid)" 2>/dev/null || true; fi
su postgres -c "psql -q -c 'drop database if exists ralteren with (force)'" && su postgres -c "psql -q -c 'create database ralteren'"
su postgres -c "psql -q -v ON_ERROR_STOP=1 -d ralteren -f db/schema.sql" && su postgres -c "psql -q -v ON_ERROR_STOP=1 -d ralteren -f db/data.sql"
# chat server stand-in (stubs/msgserver) on 127.0.0.1:8021, for main_msgshow_new
dotnet build stubs/msgserver/msgserver.csproj -v q -nologo >/dev/null
if [ -f .run/msgserver.pid ]; then kill "$(cat .run/msgserver.pid)" 2>/dev/null || true; fi
nohup mono stubs/msgserver/bin/Debug/net48/msgserver.exe 8021 > .run/msgserver.log 2>&1 &
echo $! > .run/msgserver.pid
# application server stand-in (stubs/dataserver) on 127.0.0.1:8020, for dbclient/BLLclient/fileclient/authclient
dotnet build stubs/dataserver/dataserver.csproj -v q -nologo >/dev/null
# it runs from a copy, so that a later build of the solution does not overwrite the running files
rm -rf .run/dataserver && cp -r stubs/dataserver/bin/Debug/net48 .run/dataserver
nohup mono .run/dataserver/dataserver.exe 8020 "Host=127.0.0.1;Username=postgres;Password=postgres;Database=ralteren" > .run/dataserver.log 2>&1 &
echo $! > .run/dataserver.pid
for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/8020) 2>/dev/null && break; sleep 1; done
(exec 3<>/dev/tcp/127.0.0.1/8020) 2>/dev/null || { echo "dataserver did not start, see .run/dataserver.log"; exit 1; }
