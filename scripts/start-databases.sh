#!/usr/bin/env bash
# Starts the databases: PostgreSQL (data folder .data/pg, created on first run; 127.0.0.1:5432) and
# the SQL Server stand-in (stubs/SqlServer, TDS on 127.0.0.1:${SQLSERVER_PORT:-1433}, log in
# .data/sqlserver.log), then creates each database X from src/Database/X.sql that does not exist yet
# (scripts run through the stand-in's --run mode). Safe to run again while everything is running.
# As root, PostgreSQL runs as the postgres user (it refuses root).
# SQLSERVER_RESTART=1 restarts the stand-in (after a change to its code).
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
DATA=$ROOT/.data
PGDATA=$DATA/pg
PGPORT=${PGPORT:-5432}
PORT=${SQLSERVER_PORT:-1433}
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
STANDIN=$ROOT/stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll
mkdir -p "$DATA/backups"
exec 9>"$DATA/start-databases.lock"; flock 9   # one start at a time

as_pg() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# PostgreSQL
if [ ! -f "$PGDATA/PG_VERSION" ]; then
  if [ "$(id -u)" = 0 ] && [ ! -e "$PGDATA" ] && ! runuser -u postgres -- test -x "$DATA"; then
    # the postgres user cannot reach this checkout: keep the data elsewhere, linked from .data/pg
    mkdir -p "/var/tmp/pg-$(echo "$ROOT" | md5sum | cut -c1-8)"
    ln -s "/var/tmp/pg-$(echo "$ROOT" | md5sum | cut -c1-8)" "$PGDATA"
  fi
  mkdir -p "$PGDATA"
  PGDATA=$(readlink -f "$PGDATA")
  [ "$(id -u)" = 0 ] && chown postgres: "$PGDATA"
  chmod 700 "$PGDATA"
  as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >"$DATA/initdb.log"
fi
PGDATA=$(readlink -f "$PGDATA")
if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
  as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w -t 60 \
    -o "-p $PGPORT -h 127.0.0.1 -k $PGDATA -c datestyle=iso,mdy" start >/dev/null 9>&-
fi

# The stand-in
if [ "${SQLSERVER_RESTART:-0}" = 1 ] && [ -f "$DATA/sqlserver.pid" ]; then
  kill "$(cat "$DATA/sqlserver.pid")" 2>/dev/null || true
  for _ in $(seq 50); do listening "$PORT" || break; sleep 0.2; done
fi
if ! listening "$PORT"; then
  dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -c Release -v q -nologo --disable-build-servers >"$DATA/sqlserver-build.log" 2>&1 9>&- \
    || { cat "$DATA/sqlserver-build.log"; exit 1; }
  # run a copy, so that a later build of the solution does not overwrite the running program
  rm -rf "$DATA/sqlserver-bin"; cp -r "$(dirname "$STANDIN")" "$DATA/sqlserver-bin"
  nohup dotnet "$DATA/sqlserver-bin/SqlServerStandIn.dll" --port "$PORT" --pg "Host=127.0.0.1;Port=$PGPORT;Username=postgres" \
    --backup-dir "$DATA/backups" --pg-bin "$PGBIN" </dev/null >>"$DATA/sqlserver.log" 2>&1 9>&- &
  echo $! >"$DATA/sqlserver.pid"
  for _ in $(seq 150); do listening "$PORT" && break; sleep 0.2; done
  listening "$PORT" || { echo "SQL Server stand-in did not start; see $DATA/sqlserver.log" >&2; exit 1; }
fi

# Databases from src/Database/*.sql
for f in "$ROOT"/src/Database/*.sql; do
  [ -e "$f" ] || continue
  db=$(basename "$f" .sql | tr '[:upper:]' '[:lower:]')
  if [ -z "$(psql -h 127.0.0.1 -p "$PGPORT" -U postgres -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
    echo "creating database $(basename "$f" .sql)"
    if ! (cd "$ROOT" && dotnet "$DATA/sqlserver-bin/SqlServerStandIn.dll" --pg "Host=127.0.0.1;Port=$PGPORT;Username=postgres" --run "$f"); then
      psql -h 127.0.0.1 -p "$PGPORT" -U postgres -d postgres -qc "DROP DATABASE IF EXISTS \"$db\" WITH (FORCE)"
      exit 1
    fi
  fi
done
echo "databases ready: PostgreSQL 127.0.0.1:$PGPORT, SQL Server stand-in 127.0.0.1:$PORT"
