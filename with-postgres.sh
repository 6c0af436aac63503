#!/usr/bin/env bash
# Starts a throwaway PostgreSQL 15 on the port that App.config names, loads the data layer's schema,
# runs the command given, then stops the server and removes its data.
set -euo pipefail
cd "$(dirname "$0")"
port=$(grep -o 'Port=[0-9]*' App.config | cut -d= -f2)
bin=/usr/lib/postgresql/15/bin
data=$(mktemp -d /tmp/cartrackr-pg.XXXXXX)
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
[ "$(id -u)" = 0 ] && chown postgres "$data"
trap 'as_postgres "$bin/pg_ctl" -D "$data" -m fast stop >/dev/null; rm -rf "$data"' EXIT
as_postgres "$bin/initdb" -D "$data" -A trust -U postgres >/dev/null
as_postgres "$bin/pg_ctl" -D "$data" -w -l "$data/log" -o "-p $port -k $data -c listen_addresses=127.0.0.1" start >/dev/null
psql -h 127.0.0.1 -p "$port" -U postgres -q -c 'CREATE DATABASE cartrackr'
psql -h 127.0.0.1 -p "$port" -U postgres -d cartrackr -q -v ON_ERROR_STOP=1 -f CarTrackr.Data/schema.sql
"$@"
