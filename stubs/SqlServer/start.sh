#!/bin/bash
# Stand-in for SQL Server (not part of the product): a minimal TDS server on 127.0.0.1 that hands every request on to PostgreSQL through Npgsql.
# Starts PostgreSQL (cluster in <repo>/.pgdata) with database dabirkhane loaded from Database/Dabirkhane.sql,
# then the TDS stand-in. Idempotent; run as root. Env: PG_PORT (54329), TDS_PORT (14330), RESET=1 reloads the database.
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
REPO="$(cd "$HERE/../.." && pwd)"
PG_PORT="${PG_PORT:-54329}"
TDS_PORT="${TDS_PORT:-14330}"
SCHEMA="$REPO/Database/Dabirkhane.sql"
LOG="$REPO/.standin.log"
PIDFILE="$REPO/.standin.pid"

# generated files stay out of git
touch "$REPO/.gitignore"
for line in .pgdata/ .standin.log .standin.pid bin/ obj/; do
    grep -qxF "$line" "$REPO/.gitignore" || echo "$line" >> "$REPO/.gitignore"
done

pgbin() { ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1; }
if [ -z "$(pgbin)" ] || [ ! -x "$(pgbin)/initdb" ] || [ ! -x "$(pgbin)/pg_ctl" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
BIN="$(pgbin)"
as_pg() { (cd / && runuser -u postgres -- "$@"); }
PGDATA="$REPO/.pgdata"
# a checkout the postgres user cannot enter keeps its cluster in postgres's home, one per checkout and schema
if ! as_pg test -x "$REPO"; then
    PGDATA="/var/lib/postgresql/dabirkhane-$( (echo "$REPO"; cat "$SCHEMA") | md5sum | cut -c1-12)"
fi

# a PostgreSQL that already answers on the port (another checkout's cluster) is used as it is
if ! "$BIN/pg_isready" -q -h 127.0.0.1 -p "$PG_PORT"; then
    if [ ! -f "$PGDATA/PG_VERSION" ]; then
        mkdir -p "$PGDATA"
        chown postgres: "$PGDATA"
        chmod 700 "$PGDATA"
        as_pg "$BIN/initdb" -D "$PGDATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
        cat >> "$PGDATA/postgresql.conf" <<EOF
listen_addresses = '127.0.0.1'
unix_socket_directories = '$PGDATA'
EOF
    fi

    if ! as_pg "$BIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
        as_pg "$BIN/pg_ctl" -D "$PGDATA" -o "-p $PG_PORT" -l "$PGDATA/server.log" -w start >/dev/null
    fi
fi

export PGCLIENTENCODING=UTF8
psql_() { psql -X -q -h 127.0.0.1 -p "$PG_PORT" -U postgres -v ON_ERROR_STOP=1 "$@"; }
if [ "${RESET:-}" = 1 ]; then
    psql_ -d postgres -c "DROP DATABASE IF EXISTS dabirkhane WITH (FORCE)"
fi
if [ -z "$(psql_ -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'dabirkhane'")" ]; then
    if [ ! -f "$SCHEMA" ]; then
        echo "start.sh: $SCHEMA not found, database dabirkhane not created" >&2
        exit 1
    fi
    psql_ -d postgres -c "CREATE DATABASE dabirkhane TEMPLATE template0 ENCODING 'UTF8'"
    if ! psql_ -d dabirkhane -f "$SCHEMA"; then
        psql_ -d postgres -c "DROP DATABASE dabirkhane"
        echo "start.sh: loading $SCHEMA failed, database dropped" >&2
        exit 1
    fi
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$TDS_PORT") 2>/dev/null; }
if ! listening; then
    out="$(dotnet build "$HERE/SqlServerStandIn.csproj" -c Release -nologo -v q 2>&1)" || { echo "$out" >&2; exit 1; }
    export TDS_PORT PIDFILE DLL="$HERE/bin/Release/net10.0/SqlServerStandIn.dll"
    export PG_CONNECTION="${PG_CONNECTION:-Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=dabirkhane;Pooling=true}"
    # own session, so that it outlives the caller; the pid file gets the pid of the dotnet process
    setsid bash -c 'echo $$ > "$PIDFILE"; exec nohup dotnet "$DLL"' >>"$LOG" 2>&1 </dev/null &
    for _ in $(seq 60); do
        listening && break
        sleep 0.5
    done
    if ! listening; then
        echo "start.sh: the stand-in did not start listening on 127.0.0.1:$TDS_PORT; see $LOG" >&2
        tail -n 20 "$LOG" >&2
        exit 1
    fi
fi
echo "SQL Server stand-in: Data Source=127.0.0.1,$TDS_PORT (PostgreSQL on 127.0.0.1:$PG_PORT, database dabirkhane)"
