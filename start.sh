#!/bin/bash
# Starts PostgreSQL, makes the database when missing, builds, and serves the site on http://127.0.0.1:8090/
set -e
cd "$(dirname "$0")"
ar=$PWD/src/vs/Blue_System/ar
service postgresql start
sql() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(sql "select 1 from pg_roles where rolname='blue_system'")" = 1 ] || sql "create role blue_system login password 'blue_system'"
if [ "$(sql "select 1 from pg_database where datname='blue_system'")" != 1 ]; then
    sql "create database blue_system owner blue_system"
    PGPASSWORD=blue_system psql -q -h 127.0.0.1 -U blue_system blue_system -f "$ar/App_Data/schema.sql"
fi
dotnet build "$ar" -nologo -v q
pgrep -f fastcgi-mono-server4 >/dev/null || nohup fastcgi-mono-server4 /applications=/:"$ar" /socket=tcp:127.0.0.1:9000 >/tmp/blue_system_mono.log 2>&1 &
[ -f /tmp/blue_system_nginx.pid ] && kill -0 "$(cat /tmp/blue_system_nginx.pid)" 2>/dev/null || nginx -p "$PWD/" -c "$PWD/nginx.conf"
until curl -s -o /dev/null http://127.0.0.1:8090/pages/contact_us.aspx; do sleep 1; done
echo "Blue System: http://127.0.0.1:8090/Account/Login.aspx"
