#!/usr/bin/env bash
# Starts the SQL Server stand-in: the machine's PostgreSQL, the demo login and company database,
# and the TDS server on 127.0.0.1:$TDS_PORT (default 1433). Run as root.
# "start.sh fresh" drops the database first, so it starts from the demo data.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${TDS_PORT:-1433}
db=lorrorio
pg_ctlcluster 15 main start 2>/dev/null || true
until pg_isready -q -h localhost; do sleep 0.5; done
psql_su() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
[ "$1" = fresh ] && psql_su -c "DROP DATABASE IF EXISTS $db"
psql_su -tc "SELECT 1 FROM pg_roles WHERE rolname = 'demo'" | grep -q 1 || psql_su -c "CREATE ROLE demo LOGIN PASSWORD 'demo'"
if ! psql_su -tc "SELECT 1 FROM pg_database WHERE datname = '$db'" | grep -q 1; then
  psql_su -c "CREATE DATABASE $db OWNER demo"
  for f in "$here/compat.sql" "$here/../../src/lanroVio/lanroVio.sql" "$here/schema.sql" "$here/demo.sql"; do
    PGPASSWORD=demo psql -v ON_ERROR_STOP=1 -q -h localhost -U demo -d $db -f "$f"
  done
fi
"$here/stop.sh" tds
dotnet build -c Release -v q --nologo "$here/SqlServer.csproj" >/dev/null
nohup dotnet "$here/bin/Release/net10.0/SqlServer.dll" "$port" >"$here/tds.log" 2>&1 &
echo $! >"$here/tds.pid"
for i in $(seq 1 60); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0; sleep 0.5; done
echo "TDS stand-in did not start; see $here/tds.log" >&2; exit 1
