#!/usr/bin/env bash
# Creates the application database from scratch: drops and creates database appenginedb owned by
# the application role, with schema dba on its search path, then runs db/schema/*.sql and
# db/data/*.sql in name order (psql, ON_ERROR_STOP), and lays down the data folder of data/datafolder
# and the application-data folder of data/appdata.
# Connection: PGHOST (127.0.0.1), PGPORT (5432), PGADMIN (postgres, the administrator role),
# APPENGINE_DB (appenginedb), APPENGINE_USER / APPENGINE_PASSWORD (appengine / appengine, the role
# of the connection string in DataAccess Properties/Settings.cs). As root, psql runs as the
# postgres system user over the local socket; otherwise over TCP with PGPASSWORD if set.
# The application role may create databases: backup and restore load a backup into a database of
# its own (DataAccess CommonLogic/DBBackupRestore.cs).
set -euo pipefail
cd "$(dirname "$0")"

host=${PGHOST:-127.0.0.1}
port=${PGPORT:-5432}
admin=${PGADMIN:-postgres}
db=${APPENGINE_DB:-appenginedb}
user=${APPENGINE_USER:-appengine}
password=${APPENGINE_PASSWORD:-appengine}

if [ "$(id -u)" = 0 ] && id postgres >/dev/null 2>&1 && [ "$host" = 127.0.0.1 ]; then
  adminpsql() { su postgres -c "psql -X -q -v ON_ERROR_STOP=1 -p $port $(printf '%q ' "$@")"; }
else
  adminpsql() { psql -X -q -v ON_ERROR_STOP=1 -h "$host" -p "$port" -U "$admin" "$@"; }
fi

adminpsql -d postgres -v user="$user" -v password="$password" -v db="$db" <<'SQL'
SELECT format('CREATE ROLE %I LOGIN PASSWORD %L', :'user', :'password')
 WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'user') \gexec
SELECT format('ALTER ROLE %I LOGIN CREATEDB PASSWORD %L', :'user', :'password') \gexec
SELECT format('DROP DATABASE IF EXISTS %I WITH (FORCE)', :'db') \gexec
SELECT format('CREATE DATABASE %I OWNER %I ENCODING ''UTF8'' TEMPLATE template0', :'db', :'user') \gexec
SELECT format('ALTER DATABASE %I SET search_path = dba, public', :'db') \gexec
SQL

export PGPASSWORD="$password"
apppsql() { psql -X -q -v ON_ERROR_STOP=1 -h "$host" -p "$port" -U "$user" -d "$db" "$@"; }
apppsql -c "CREATE SCHEMA dba AUTHORIZATION \"$user\""
for f in schema/*.sql data/*.sql; do
  [ -e "$f" ] || continue
  echo "create.sh: $f"
  apppsql -f "$f"
done

# The data folder of the seeded installation (DATA_FILE_LOCATION, as the program's DataFileLocation
# setting; else Mono's machine-wide application-data folder): what the shipping engine and the admin
# service keep for the seeded meter, its routing file, tracking number range and policy grids, from
# data/datafolder. Files already there are kept; the engine's tracking number counters only gain the
# seeded meter's when they lack it.
datafolder=${DATA_FILE_LOCATION:-/usr/share/PriraVik/GSMW}
mkdir -p "$datafolder"
cp -rn data/datafolder/. "$datafolder"/
while IFS=$'\t' read -r key next; do
  grep -qs "^$key	" "$datafolder/ShipEngine/trackingnumbers.txt" ||
    printf '%s\t%s\n' "$key" "$next" >> "$datafolder/ShipEngine/trackingnumbers.txt"
done < data/datafolder/ShipEngine/trackingnumbers.txt

# The installation's configuration files in its application-data folder (APPLICATION_DATA_PATH, as
# the program's ApplicationDataPath setting; else Mono's machine-wide application-data folder), from
# data/appdata: the version its settings files are at and the export documents' printers, which a
# backup of the station carries. Files already there are kept. A restore writes them back to the
# folder's other name, CONFIG, which Windows takes for the same folder: here it is a link to it.
appdata=${APPLICATION_DATA_PATH:-/usr/share/PriraVik/ApplicationEngine}
mkdir -p "$appdata"
cp -rn data/appdata/. "$appdata"/
[ -e "$appdata/CONFIG" ] || ln -s Config "$appdata/CONFIG"
