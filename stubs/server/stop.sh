#!/bin/bash
# Stops the stand-in back end started by start.sh (server, then MariaDB). Idempotent.
RUN=$(cd "$(dirname "$0")/../.." && pwd)/.run
for p in server mariadb; do
  pid=$(cat "$RUN/$p.pid" 2>/dev/null) || continue
  if kill "$pid" 2>/dev/null; then for i in $(seq 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done; fi
  rm -f "$RUN/$p.pid"
done
