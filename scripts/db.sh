#!/bin/bash
# Starts MariaDB (the SQL Server stand-in, see README) on 127.0.0.1 when it is not running, creates the
# data sources' databases (TORLALIO, MTS, ...) and their user, and loads db/*.sql whenever those files change.
set -e
cd "$(dirname "$0")/.."
# one database per data source of the settings, and any other that a db/*.sql file uses
SOURCES=$( (echo TORLALIO MTS BMS BIMS SOLBENO DORLEDEX MS SMS OBMENO; sed -n 's/^USE \[\?\([A-Za-z0-9_]*\).*/\1/p' db/*.sql) | tr ' ' '\n' | sort -u)
if [ "$(id -u)" = 0 ]; then
  DATA=/var/lib/mysql; RUN=/run/mysqld; OPTS="--user=mysql"; ME=mysql; ADMIN=root
else
  DATA=${ALLATRO_DB_DIR:-$HOME/.allatro-mariadb}; RUN=$DATA; OPTS="--no-defaults"; ME=$(id -un); ADMIN=$ME
fi
SOCK=$RUN/mysqld.sock
sql() { mariadb -u$ADMIN --socket=$SOCK --default-character-set=utf8mb4 "--init-command=SET sql_mode='MSSQL,STRICT_TRANS_TABLES'" "$@"; }
if ! mariadb-admin -u$ADMIN --socket=$SOCK ping >/dev/null 2>&1; then
  mkdir -p "$RUN" "$DATA"; [ "$ME" = mysql ] && chown mysql:mysql "$RUN"
  [ -d "$DATA/mysql" ] || mariadb-install-db $OPTS --datadir="$DATA" --auth-root-authentication-method=socket >/dev/null
  setsid mariadbd $OPTS --datadir="$DATA" --socket=$SOCK --pid-file=$RUN/mysqld.pid --bind-address=127.0.0.1 --port=3306 \
    --character-set-server=utf8mb4 --sql-mode=MSSQL,STRICT_TRANS_TABLES \
    >"$DATA/server.log" 2>&1 < /dev/null &
  for i in $(seq 120); do mariadb-admin -u$ADMIN --socket=$SOCK ping >/dev/null 2>&1 && break; sleep 0.5; done
fi
HASH=$(cat scripts/db.sh db/*.sql | sha1sum | cut -c1-40)
[ "$(sql -N -e "SELECT hash FROM ALLATRO_META.loaded" 2>/dev/null)" = "$HASH" ] && exit 0
for ds in $SOURCES; do echo "DROP DATABASE IF EXISTS $ds; CREATE DATABASE $ds CHARACTER SET utf8mb4;"; done | sql
sql <<SQL
CREATE USER IF NOT EXISTS 'allatro'@'127.0.0.1' IDENTIFIED BY 'allatro';
CREATE USER IF NOT EXISTS 'allatro'@'localhost' IDENTIFIED BY 'allatro';
$(for ds in $SOURCES; do echo "GRANT ALL ON $ds.* TO 'allatro'@'127.0.0.1'; GRANT ALL ON $ds.* TO 'allatro'@'localhost';"; done)
SQL
for f in db/*.sql; do sql < "$f" >/dev/null; done
sql -e "CREATE DATABASE IF NOT EXISTS ALLATRO_META; CREATE OR REPLACE TABLE ALLATRO_META.loaded(hash CHAR(40)); INSERT INTO ALLATRO_META.loaded VALUES('$HASH')"
