#!/usr/bin/env bash
# Starts or stops what runs beside the code: MariaDB on 127.0.0.1 with a data folder of its own
# under .run/, and the stand-ins of stubs/ as they come in.  Usage: scripts/services.sh start|stop
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.run
mkdir -p "$run"
case "${1:-}" in
start)
  if [ ! -d "$run/mysql/mysql" ]; then
    mysql_install_db --no-defaults --user=root --datadir="$run/mysql" --auth-root-authentication-method=normal >"$run/mysql-install.log" 2>&1
  fi
  mariadbd --no-defaults --user=root --datadir="$run/mysql" --socket="$run/mysql.sock" \
    --bind-address=127.0.0.1 --port=3306 --pid-file="$run/mysql.pid" --log-error="$run/mysql.err" &
  for i in $(seq 1 60); do
    mariadb --no-defaults -uroot --socket="$run/mysql.sock" -e 'select 1' >/dev/null 2>&1 && break
    sleep 0.5
  done
  mariadb --no-defaults -uroot --socket="$run/mysql.sock" -e 'select 1' >/dev/null
  ;;
stop)
  [ -f "$run/mysql.pid" ] && kill "$(cat "$run/mysql.pid")" 2>/dev/null || true
  ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
