#!/usr/bin/env bash
# Starts the MariaDB of the tests and the example: data in .db/, on 127.0.0.1:3306,
# database tpv and user tpv (password tpv), with the schema src/Database/tpv.sql.
# Where a server already answers there as that user, only the schema is loaded.
set -eu
cd "$(dirname "$0")"
PATH="$PATH:/usr/sbin"
DB="$PWD/.db"
USUARIO="$(id -un)"

responde() { mariadb -h 127.0.0.1 -P 3306 -u tpv -ptpv -e 'SELECT 1' tpv >/dev/null 2>&1; }

if ! responde; then
    mkdir -p "$DB"
    [ -d "$DB/data/mysql" ] || mariadb-install-db --no-defaults --user="$USUARIO" --datadir="$DB/data" --skip-test-db >"$DB/install.log" 2>&1
    setsid mariadbd --no-defaults --user="$USUARIO" --datadir="$DB/data" --socket="$DB/mariadbd.sock" \
        --pid-file="$DB/mariadbd.pid" --bind-address=127.0.0.1 --port=3306 --skip-name-resolve \
        </dev/null >"$DB/mariadbd.log" 2>&1 &
    for i in $(seq 60); do
        mariadb --socket="$DB/mariadbd.sock" -u "$USUARIO" -e 'SELECT 1' >/dev/null 2>&1 && break
        sleep 1
    done
    mariadb --socket="$DB/mariadbd.sock" -u "$USUARIO" <<'SQL'
CREATE DATABASE IF NOT EXISTS tpv;
CREATE USER IF NOT EXISTS 'tpv'@'%' IDENTIFIED BY 'tpv';
GRANT ALL ON tpv.* TO 'tpv'@'%';
SQL
fi
mariadb -h 127.0.0.1 -P 3306 -u tpv -ptpv tpv < src/Database/tpv.sql
