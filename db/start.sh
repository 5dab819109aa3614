#!/usr/bin/env bash
# Starts this machine's PostgreSQL on 127.0.0.1:5432 (installing Debian's postgresql where it is
# missing), makes role and database garmetro (password garmetro) and loads db/schema.sql.
# Run as root; running it again leaves what is there.
set -euo pipefail
cd "$(dirname "$0")"
if ! compgen -G '/usr/lib/postgresql/*/bin/postgres' >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql/*/bin/postgres | cut -d/ -f5 | sort -n | tail -n 1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start
as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -tAc "$1"; }
[ "$(as_postgres "select 1 from pg_roles where rolname = 'garmetro'")" = 1 ] ||
    as_postgres "create role garmetro login password 'garmetro'"
[ "$(as_postgres "select 1 from pg_database where datname = 'garmetro'")" = 1 ] ||
    as_postgres "create database garmetro owner garmetro"
PGPASSWORD=garmetro PGOPTIONS='-c client_min_messages=warning' psql -h 127.0.0.1 -U garmetro -d garmetro -v ON_ERROR_STOP=1 -q -f schema.sql
