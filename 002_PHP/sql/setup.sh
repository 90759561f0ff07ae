#!/bin/sh
# Creates the tpv_auto database, its tables and the tpv user, then loads the reference rows.
# Run as root on a machine where MariaDB is running (root logs in through the unix socket).
# Safe to run more than once. Stops with a non-zero exit status on the first SQL error.
set -eu

cd "$(dirname "$0")"

if command -v mariadb >/dev/null 2>&1; then
    MYSQL=mariadb
else
    MYSQL=mysql
fi

"$MYSQL" -uroot < schema.sql
"$MYSQL" -uroot < seed.sql

echo "tpv_auto: schema and seed applied"
