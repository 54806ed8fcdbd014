#!/usr/bin/env bash
# Sets up the database of the clearing service (ClearDTBackFill) on this machine, as root:
#  1. installs MariaDB (Debian's mariadb-server) when it is missing;
#  2. installs obvaria.cnf (sql_mode ORACLE, lower_case_table_names 1) into the server's config;
#  3. stops a running server that was started without these settings;
#  4. makes the data directory anew when it holds databases or tables with upper-case names,
#     which were made without lower_case_table_names=1 (the old directory is kept aside);
#  5. starts the server (mysqld_safe, in the background) and waits for it;
#  6. creates schema OBVARIA and its user obvaria (password obvaria) and loads obvaria.sql.
# Running it again is harmless: tables are created only when missing, rows are kept.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
datadir=/var/lib/mysql
cnf=/etc/mysql/mariadb.conf.d/90-obvaria.cnf

if ! command -v mysqld >/dev/null 2>&1 && [ ! -x /usr/sbin/mysqld ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi

install -d /etc/mysql/mariadb.conf.d
install -m 644 "$here/obvaria.cnf" "$cnf"

running() { mariadb-admin --protocol=socket ping >/dev/null 2>&1; }

if running; then
  settings="$(mariadb -N -B -e 'select concat(@@lower_case_table_names, @@sql_mode)')"
  if [[ "$settings" != 1* || "$settings" != *ORACLE* || "$settings" != *STRICT_TRANS_TABLES* ]]; then
    echo "setup-mariadb: restarting MariaDB with the settings of $cnf"
    mariadb-admin shutdown
    for _ in $(seq 60); do running || break; sleep 1; done
  fi
fi

if ! running; then
  if [ -d "$datadir/mysql" ] && [ -n "$(find "$datadir" -mindepth 1 -maxdepth 2 \
        \( -type d -o -name '*.frm' \) -name '*[[:upper:]]*' -print -quit)" ]; then
    aside="$datadir.before-obvaria.$(date +%Y%m%d%H%M%S)"
    echo "setup-mariadb: $datadir has upper-case names; moved to $aside, making it anew"
    mv "$datadir" "$aside"
  fi
  if [ ! -d "$datadir/mysql" ]; then
    install -d -o mysql -g mysql "$datadir"
    mariadb-install-db --user=mysql --datadir="$datadir" --skip-test-db >/dev/null
  fi
  install -d -o mysql -g mysql /run/mysqld
  setsid nohup mysqld_safe --user=mysql </dev/null >/dev/null 2>&1 &
  for _ in $(seq 60); do running && break; sleep 1; done
  running || { echo "setup-mariadb: MariaDB did not start" >&2; exit 1; }
fi

mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS OBVARIA CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'obvaria'@'127.0.0.1' IDENTIFIED BY 'obvaria';
CREATE USER IF NOT EXISTS 'obvaria'@'localhost' IDENTIFIED BY 'obvaria';
GRANT ALL PRIVILEGES ON OBVARIA.* TO 'obvaria'@'127.0.0.1';
GRANT ALL PRIVILEGES ON OBVARIA.* TO 'obvaria'@'localhost';
SQL
mariadb < "$here/obvaria.sql"
echo "setup-mariadb: MariaDB is up on 127.0.0.1:3306 with schema OBVARIA"
