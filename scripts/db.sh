#!/bin/bash
# Starts PostgreSQL (Debian's postgresql, installed by scripts/deps.sh) and makes the station's database as
# appConfig.ini [sqldata] names it: role vcm with password vcm, database vcm, on 127.0.0.1:5432,
# with the tables of vehicleContour/database/schema.sql. Runs as root; safe to run again.
set -e
cd "$(dirname "$0")/.."
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
state=$(pg_lsclusters -h | awk -v v="$ver" '$1 == v && $2 == "main" { print $4 }')
[ -n "$state" ] || pg_createcluster "$ver" main
[ "$state" = online ] || pg_ctlcluster "$ver" main start
for i in $(seq 30); do
    pg_isready -q -h 127.0.0.1 && break
    sleep 1
done
sql() { (cd / && runuser -u postgres -- psql -qtAc "$1"); }
[ "$(sql "select 1 from pg_roles where rolname = 'vcm'")" = 1 ] || sql "create role vcm login password 'vcm'"
[ "$(sql "select 1 from pg_database where datname = 'vcm'")" = 1 ] || sql "create database vcm owner vcm"
PGPASSWORD=vcm PGOPTIONS="-c client_min_messages=warning" psql -q -h 127.0.0.1 -U vcm -d vcm -v ON_ERROR_STOP=1 -f vehicleContour/database/schema.sql
