#!/bin/bash
# Starts the stand-in back end: MariaDB (own data folder under .run/, loaded from db/schema.sql on first start)
# and the SOAP server on 127.0.0.1. Idempotent: what already runs is left running. Prints the service URL.
set -e
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
RUN=$ROOT/.run; DATA=$RUN/mariadb; SOCK=$RUN/mariadb.sock
DB_PORT=${DB_PORT:-3407}; WS_PORT=${WS_PORT:-5080}
URL=http://127.0.0.1:$WS_PORT/logsvc/logsvc1.asmx
mkdir -p "$RUN/server"
sql() { mariadb --socket="$SOCK" -uroot "$@"; }
up() { kill -0 "$(cat "$1" 2>/dev/null)" 2>/dev/null; }

if ! up "$RUN/mariadb.pid"; then
  fresh=
  if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA" --user="$(whoami)" --auth-root-authentication-method=normal \
      --lower-case-table-names=1 >"$RUN/mariadb-install.log" 2>&1
    fresh=1
  fi
  nohup mariadbd --no-defaults --datadir="$DATA" --socket="$SOCK" --port="$DB_PORT" --bind-address=127.0.0.1 \
    --pid-file="$RUN/mariadb.pid" --user="$(whoami)" --skip-grant-tables --lower-case-table-names=1 \
    --log-error="$RUN/mariadb.log" >/dev/null 2>&1 &
  for i in $(seq 60); do sql -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 0.5; done
  sql -e 'SELECT 1' >/dev/null || { echo "MariaDB did not start, see $RUN/mariadb.log"; exit 1; }
  if [ -n "$fresh" ] || ! sql -e 'USE logsvc' 2>/dev/null; then
    sql -e 'CREATE DATABASE IF NOT EXISTS logsvc CHARACTER SET utf8mb4'
    sql logsvc < "$ROOT/db/schema.sql"
  fi
fi

if ! up "$RUN/server.pid"; then
  dotnet build "$ROOT/stubs/server/server.csproj" -v q -clp:NoSummary -o "$RUN/server/bin" >"$RUN/server-build.log" 2>&1 \
    || { echo "server build failed, see $RUN/server-build.log"; exit 1; }
  (cd "$RUN/server" && exec nohup dotnet bin/logsvc.dll --urls "http://127.0.0.1:$WS_PORT" \
    --db "Server=127.0.0.1;Port=$DB_PORT;User ID=root;Database=logsvc" --keyfile "$RUN/server/cs5svc.private.xml" \
    >"$RUN/server.log" 2>&1) &
  echo $! >"$RUN/server.pid"
fi
for i in $(seq 60); do
  curl -sf -o /dev/null -H 'Content-Type: text/xml; charset=utf-8' -H 'SOAPAction: "http://tempuri.org/Hello_World"' \
    -d '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body><Hello_World xmlns="http://tempuri.org/"/></soap:Body></soap:Envelope>' \
    "$URL" && { echo "$URL"; exit 0; }
  sleep 0.5
done
echo "server did not answer, see $RUN/server.log"; exit 1
