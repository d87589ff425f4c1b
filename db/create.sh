#!/usr/bin/env bash
# Creates the database anew through the SQL Server stand-in (or a SQL Server): drops and creates it,
# then sends every GO-separated batch of db/*.sql and db/*/*.sql, in the order of their file names, through System.Data.SqlClient
# (db/runner). Usage: db/create.sh   Settings: SQLSERVER_PORT (1433), SQLSERVER_DATABASE (ZALTARIO).
set -euo pipefail
db=$(cd "$(dirname "$0")" && pwd)
name=${SQLSERVER_DATABASE:-ZALTARIO}
server="Data Source=127.0.0.1,${SQLSERVER_PORT:-1433};User ID=sa;Password=sa;"
runner=$db/runner/bin/Debug/Runner.exe
[ -f "$runner" ] || dotnet build "$db/runner/Runner.csproj" -v q -nologo >/dev/null
tmp=$(mktemp --suffix=.sql)
trap 'rm -f "$tmp"' EXIT
printf 'DROP DATABASE IF EXISTS [%s]\nGO\nCREATE DATABASE [%s]\nGO\n' "$name" "$name" >"$tmp"
mono "$runner" "${server}Initial Catalog=master;" "$tmp"
shopt -s nullglob
# Ordered by file name alone, whatever the folder: each part's files are numbered into one sequence.
mapfile -t files < <(for f in "$db"/*.sql "$db"/*/*.sql; do echo "$(basename "$f")	$f"; done | sort | cut -f2)
if [ ${#files[@]} -gt 0 ]; then
  mono "$runner" "${server}Initial Catalog=$name;" "${files[@]}"
fi
echo "database $name created from ${#files[@]} file(s) of db/"
