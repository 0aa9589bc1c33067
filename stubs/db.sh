#!/usr/bin/env bash
# SQL Server stand-in: starts MariaDB (sql_mode MSSQL) when it is not running, creates the
# database ck (or $CK_DB) and its login ck, loads the stand-in's SQL (stubs/*.sql), then db/*.sql.
# An existing database is kept; `db.sh --reload` drops it and loads it anew.
set -euo pipefail
db=${CK_DB:-ck}
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
conf=/etc/mysql/mariadb.conf.d/99-ck.cnf
if [ ! -f "$conf" ]; then
  printf '[mysqld]\nsql_mode=MSSQL\ncharacter-set-server=utf8mb4\ncollation-server=utf8mb4_general_ci\n' > "$conf"
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "SET GLOBAL sql_mode='MSSQL';"
if [ "${1:-}" != --reload ] && mariadb -e "USE $db" 2>/dev/null; then
  echo "database $db kept"; exit 0
fi
mariadb -e "DROP DATABASE IF EXISTS $db; CREATE DATABASE $db CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'ck'@'localhost' IDENTIFIED BY 'ck';
  CREATE USER IF NOT EXISTS 'ck'@'127.0.0.1' IDENTIFIED BY 'ck';
  GRANT ALL ON $db.* TO 'ck'@'localhost'; GRANT ALL ON $db.* TO 'ck'@'127.0.0.1';"
for f in "$here"/*.sql "$root"/db/*.sql; do
  [ -f "$f" ] || continue
  mariadb --default-character-set=utf8mb4 --init-command="SET sql_mode='MSSQL'" "$db" < "$f"
done
echo "database $db loaded"
