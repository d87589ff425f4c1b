#!/usr/bin/env bash
# Starts or stops what runs beside the code: MariaDB on 127.0.0.1 with a data folder of its own
# under .run/, the SQL Server stand-in (stubs/sqlserver) in front of it, and the other stand-ins of
# stubs/ as they come in. On a fresh data folder the database is created through the stand-in by
# db/create.sh.  Usage: scripts/services.sh start|stop
# Settings: SQLSERVER_PORT (1433), SQLSERVER_DATABASE (ZALTARIO), MARIADB_PORT (3306), MEDULA_PORT (18093),
# SMTP_PORT (2525, the SMTP sink that the program's App.config names; it keeps the mail in .run/smtp),
# MESAJ_PORT (18094, the message-server stand-in of FenromexTools' message checks; its data in .run/mesaj).
set -euo pipefail
# The stand-ins (dotnet) and db/create.sh run under a neutral culture, as they were written, whatever
# culture the program runs under (LANG=tr_TR.UTF-8: Turkish casing of i/I, comma decimals).
export LC_ALL=C.UTF-8
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.run
data=$run/mariadb
port=${SQLSERVER_PORT:-1433}
mport=${MARIADB_PORT:-3306}
mkdir -p "$run"
case "${1:-}" in
start)
  fresh=""
  if [ ! -d "$data/mysql" ]; then
    # Table names compare without case, as in SQL Server.
    mysql_install_db --no-defaults --user=root --datadir="$data" --lower-case-table-names=1 \
      --auth-root-authentication-method=normal >"$run/mysql-install.log" 2>&1
    fresh=1
  fi
  mariadbd --no-defaults --user=root --datadir="$data" --socket="$run/mysql.sock" --lower-case-table-names=1 \
    --bind-address=127.0.0.1 --port="$mport" --pid-file="$run/mysql.pid" --log-error="$run/mysql.err" >>"$run/mysql.out" 2>&1 &
  for i in $(seq 1 60); do
    mariadb --no-defaults -uroot --socket="$run/mysql.sock" -e 'select 1' >/dev/null 2>&1 && break
    sleep 0.5
  done
  mariadb --no-defaults -uroot --socket="$run/mysql.sock" -e 'select 1' >/dev/null
  # The SQL Server stand-in, built here when it is not yet.
  standin=$root/stubs/sqlserver/bin/Debug/net10.0/SqlServerStandIn.dll
  [ -f "$standin" ] || dotnet build "$root/stubs/sqlserver/SqlServerStandIn.csproj" -v q -nologo >"$run/sqlserver-build.log"
  dotnet "$standin" --port "$port" --database "${SQLSERVER_DATABASE:-ZALTARIO}" \
    --mariadb "Server=127.0.0.1;Port=$mport;User ID=root;Password=;" >"$run/sqlserver.log" 2>&1 &
  echo $! >"$run/sqlserver.pid"
  for i in $(seq 1 60); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.5
  done
  if [ -n "$fresh" ]; then
    "$root/db/create.sh"
  fi
  # The web-service stand-ins, each built here when it is not yet: SGK Medula (stubs/medula),
  # Sağlık.NET MSVS (stubs/msvs), the KPS identity service (stubs/kps), the SMTP sink (stubs/smtp) and
  # the message server (stubs/mesaj).
  for s in "medula ${MEDULA_PORT:-18093} $run/medula" "msvs ${MSVS_PORT:-18091} $run/msvs" "kps ${KPS_PORT:-18092}" "smtp ${SMTP_PORT:-2525} $run/smtp" "mesaj ${MESAJ_PORT:-18094} $run/mesaj"; do
    set -- $s
    dll=$root/stubs/$1/bin/Debug/net10.0/$1-stub.dll
    [ -f "$dll" ] || dotnet build "$root/stubs/$1/$1.csproj" -v q -nologo >"$run/$1-build.log"
    dotnet "$dll" "${@:2}" >"$run/$1.log" 2>&1 &
    echo $! >"$run/$1.pid"
  done
  ;;
stop)
  for f in "$run/mesaj.pid" "$run/smtp.pid" "$run/medula.pid" "$run/msvs.pid" "$run/kps.pid" "$run/sqlserver.pid" "$run/mysql.pid"; do
    [ -f "$f" ] || continue
    pid=$(cat "$f")
    kill "$pid" 2>/dev/null || true
    for i in $(seq 1 60); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
    rm -f "$f"
  done
  ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
