#!/usr/bin/env bash
# Starts the local PostgreSQL server (Debian's cluster) when it is not running yet.
set -euo pipefail
if ! pg_isready -h 127.0.0.1 -q; then
  ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
  pg_ctlcluster "$ver" main start 2>/dev/null || { pg_createcluster "$ver" main >/dev/null && pg_ctlcluster "$ver" main start; }
fi
for i in $(seq 30); do pg_isready -h 127.0.0.1 -q && exit 0; sleep 1; done
echo "PostgreSQL did not start" >&2
exit 1
