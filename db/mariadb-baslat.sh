#!/bin/bash
# Starts a MariaDB for the program on 127.0.0.1:${ELNOVAN_DB_PORT:-3306} with its data in
# ${ELNOVAN_DB_DIR:-/tmp/elnovan-mariadb}, and loads db/schema.sql into the company database
# <company>_<year> (company code ${ELNOVAN_SIRKET:-demo}), as the sign-in expects.
set -e
cd "$(dirname "$0")"
DIR=${ELNOVAN_DB_DIR:-/tmp/elnovan-mariadb}
PORT=${ELNOVAN_DB_PORT:-3306}
DB=${ELNOVAN_SIRKET:-demo}_$(date +%Y)
SOCK=$DIR/mysqld.sock
if ! mysqladmin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$DIR/mysql" ]; then
    mkdir -p "$DIR"
    mysql_install_db --datadir="$DIR/data" --user=root >/dev/null 2>&1 || mariadb-install-db --datadir="$DIR/data" --user=root >/dev/null
    mkdir -p "$DIR/mysql"
  fi
  mysqld --datadir="$DIR/data" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
    --pid-file="$DIR/mysqld.pid" --lower_case_table_names=1 --sql_mode=NO_ENGINE_SUBSTITUTION \
    --character-set-server=utf8mb4 --user=root >"$DIR/mysqld.log" 2>&1 &
  for i in $(seq 60); do mysqladmin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql --socket="$SOCK" -uroot <<SQL
CREATE USER IF NOT EXISTS 'elnovan'@'%' IDENTIFIED BY 'elnovan';
CREATE USER IF NOT EXISTS 'elnovan'@'localhost' IDENTIFIED BY 'elnovan';
GRANT ALL ON *.* TO 'elnovan'@'%';
GRANT ALL ON *.* TO 'elnovan'@'localhost';
CREATE DATABASE IF NOT EXISTS \`$DB\` DEFAULT CHARACTER SET utf8mb4;
SQL
if [ -z "$(mysql --socket="$SOCK" -uroot -N -e "show tables" "$DB")" ]; then
  for f in schema.sql schema-*.sql; do
    [ -f "$f" ] && mysql --socket="$SOCK" -uroot "$DB" < "$f"
  done
fi
echo "MariaDB 127.0.0.1:$PORT, database $DB"
