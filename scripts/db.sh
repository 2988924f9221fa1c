#!/usr/bin/env bash
# Installs PostgreSQL 15 from Debian's packages when missing, starts it on 127.0.0.1:5432 and creates the add-on's
# role and database (name, role and password: windykacja). The connection is read from WINDYKACJA_DB by the example
# host and the tests; its default points at this machine.
set -euo pipefail
if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
DATA=/var/lib/postgresql/windykacja-data
if [ ! -f "$DATA/PG_VERSION" ]; then
  mkdir -p "$DATA" && chown postgres:postgres "$DATA"
  su postgres -c "$BIN/initdb -D $DATA -A md5 --pwfile=<(echo postgres) -U postgres" >/dev/null
fi
mkdir -p /var/run/postgresql && chown postgres:postgres /var/run/postgresql
if ! su postgres -c "$BIN/pg_ctl -D $DATA status" >/dev/null 2>&1; then
  su postgres -c "$BIN/pg_ctl -D $DATA -l $DATA/server.log -o '-c listen_addresses=127.0.0.1 -p 5432' -w start"
fi
export PGPASSWORD=postgres
PSQL="$BIN/psql -h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q"
$PSQL -tc "SELECT 1 FROM pg_roles WHERE rolname='windykacja'" | grep -q 1 || $PSQL -c "CREATE ROLE windykacja LOGIN PASSWORD 'windykacja'"
$PSQL -tc "SELECT 1 FROM pg_database WHERE datname='windykacja'" | grep -q 1 || $PSQL -c "CREATE DATABASE windykacja OWNER windykacja"
echo "PostgreSQL ready: windykacja@127.0.0.1:5432"
