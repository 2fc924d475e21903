#!/usr/bin/env bash
# Creates (afresh) database $1 owned by the role common/common and loads db/schema.sql into it.
set -euo pipefail
db=${1:-common}
here=$(cd "$(dirname "$0")" && pwd)
su postgres -c "psql -v ON_ERROR_STOP=1 -q" <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'common') THEN
    CREATE ROLE common LOGIN CREATEDB PASSWORD 'common';
  END IF;
END \$\$;
DROP DATABASE IF EXISTS $db;
CREATE DATABASE $db OWNER common ENCODING 'UTF8' TEMPLATE template0;
SQL
PGPASSWORD=common psql -h 127.0.0.1 -U common -d "$db" -v ON_ERROR_STOP=1 -q -f "$here/schema.sql"
