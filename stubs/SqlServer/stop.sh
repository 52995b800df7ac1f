#!/usr/bin/env bash
# Stops what start.sh started: the TDS server, and PostgreSQL unless called as "stop.sh tds".
here=$(cd "$(dirname "$0")" && pwd)
if [ -f "$here/tds.pid" ]; then kill "$(cat "$here/tds.pid")" 2>/dev/null; rm -f "$here/tds.pid"; fi
[ "$1" = tds ] || pg_ctlcluster 15 main stop 2>/dev/null || true
