#!/usr/bin/env bash
# Starts the program as a user runs it: the SQL Server stand-in on 127.0.0.1 (TCP 1433, SQL Browser
# UDP 1434) with its data in ~/ventas.db (made from db/schema.sql the first time), the PDF printer,
# then the program itself (on the desktop in $DISPLAY).
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll ~/ventas.db db/schema.sql > /tmp/sqlserver-standin.log 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q listening /tmp/sqlserver-standin.log; do sleep 0.5; done
run=""; [ -n "$DISPLAY" ] || run="xvfb-run -a"
LANG=es_CL.UTF-8 $run mono src/bin/Debug/net48/Ventas.exe
