#!/bin/sh
# Sets up the local MariaDB for the TransServer data layer (db/cfgdb.dll). Safe to run again:
# the databases' tables are dropped and recreated, then seeded. Run as root.
#  - lower_case_table_names=1: the program names tables in any case (Project, project, sysuser).
#  - sql_mode MSSQL: accepts the [name] quoting of the SQL written for SQL Server ([Right], [key], [name]);
#    NO_BACKSLASH_ESCAPES: a backslash in a value (file paths) is kept as written, as on SQL Server.
#  - old_mode NO_NULL_COLLATION_IDS: MySql.Data 6.9 fails to open a connection when SHOW COLLATION has NULL ids.
set -e
cd "$(dirname "$0")"
CNF=/etc/mysql/mariadb.conf.d/90-transserver.cnf
WANT='[mariadbd]
lower_case_table_names = 1
sql_mode = MSSQL,NO_BACKSLASH_ESCAPES
old_mode = UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS'
if [ "$(cat $CNF 2>/dev/null)" != "$WANT" ]; then
  echo "$WANT" > $CNF
  service mariadb stop >/dev/null 2>&1 || true
fi
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done

mysql -u root <<'SQL'
CREATE USER IF NOT EXISTS 'transserver'@'localhost' IDENTIFIED BY 'TsDb2024';
CREATE USER IF NOT EXISTS 'transserver'@'127.0.0.1' IDENTIFIED BY 'TsDb2024';
SQL
for db in transserver transserver_kproject transserver_tpayment; do
  mysql -u root -e "CREATE DATABASE IF NOT EXISTS $db CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
    GRANT ALL ON $db.* TO 'transserver'@'localhost'; GRANT ALL ON $db.* TO 'transserver'@'127.0.0.1';"
  mysql -u root --default-character-set=utf8mb4 $db < schema.sql
done
mysql -u root --default-character-set=utf8mb4 transserver < seed.sql
echo "MariaDB ready: databases transserver, transserver_kproject, transserver_tpayment (user transserver)"
