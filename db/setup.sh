#!/bin/bash
# Creates (if missing) and loads a MariaDB database with the schema of the program:
# db/tables.sql, db/catalogs.sql, then every db/procedures/*.sql.
# Usage: db/setup.sh [DbName] [--fresh]
#   DbName   database to load (default TorrazoDesktop)
#   --fresh  drop the database first (tests); without it existing data is kept.
# Runs the client as root over the unix socket; starts MariaDB when it is not running.
set -e
DB="${1:-TorrazoDesktop}"
FRESH="$2"
DIR="$(cd "$(dirname "$0")" && pwd)"

if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || true
    if ! mysqladmin ping >/dev/null 2>&1; then
        mkdir -p /run/mysqld
        chown mysql:mysql /run/mysqld 2>/dev/null || true
        (mysqld_safe >/dev/null 2>&1 &)
    fi
    for i in $(seq 1 60); do
        mysqladmin ping >/dev/null 2>&1 && break
        sleep 1
    done
    mysqladmin ping >/dev/null 2>&1 || { echo "MariaDB did not start" >&2; exit 1; }
fi

SQL="mariadb -uroot --default-character-set=utf8mb4"

$SQL <<SQLEOF
CREATE USER IF NOT EXISTS 'torrazo'@'localhost' IDENTIFIED BY 'torrazo';
CREATE USER IF NOT EXISTS 'torrazo'@'127.0.0.1' IDENTIFIED BY 'torrazo';
GRANT ALL PRIVILEGES ON *.* TO 'torrazo'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'torrazo'@'127.0.0.1';
FLUSH PRIVILEGES;
SQLEOF

if [ "$FRESH" = "--fresh" ]; then
    $SQL -e "DROP DATABASE IF EXISTS \`$DB\`"
fi
$SQL -e "CREATE DATABASE IF NOT EXISTS \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"

for f in "$DIR/tables.sql" "$DIR/catalogs.sql" "$DIR"/procedures/*.sql; do
    $SQL "$DB" < "$f" || { echo "db/setup.sh: error loading $f" >&2; exit 1; }
done
echo "db/setup.sh: database $DB loaded"
