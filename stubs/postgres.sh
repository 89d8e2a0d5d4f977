#!/usr/bin/env bash
# Part of the SQL Server stand-in: installs PostgreSQL 15 where it is missing, starts it, creates the
# role and the database (bradario, the settings file's; or the one named as argument), and loads BradaRio/schema.sql.
set -euo pipefail
cd "$(dirname "$0")/.."
database=${1:-bradario}
if ! command -v pg_ctlcluster >/dev/null || [ ! -d /usr/lib/postgresql/15 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends postgresql-15 >/dev/null
fi
pg_lsclusters | grep -q '^15 *main' || pg_createcluster 15 main >/dev/null
# A socket lock file left by a server that was killed can name a PID that another process has now.
pgrep -x postgres >/dev/null || rm -f /var/run/postgresql/.s.PGSQL.*.lock
pg_ctlcluster 15 main start 2>/dev/null || true
for _ in $(seq 60); do pg_isready -q -h localhost && break; sleep 1; done
pg_isready -q -h localhost || { tail -5 /var/log/postgresql/postgresql-15-main.log >&2; exit 1; }
as_postgres() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
as_postgres -tc "SELECT 1 FROM pg_roles WHERE rolname = 'bradario'" | grep -q 1 ||
    as_postgres -c "CREATE ROLE bradario LOGIN PASSWORD 'bradario'"
as_postgres -tc "SELECT 1 FROM pg_database WHERE datname = '$database'" | grep -q 1 ||
    as_postgres -c "CREATE DATABASE $database OWNER bradario"
PGPASSWORD=bradario psql -q -h localhost -U bradario -d "$database" -v ON_ERROR_STOP=1 -f BradaRio/schema.sql
