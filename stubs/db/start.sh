#!/bin/bash
# Stand-in for the SQL Server database: starts a private MariaDB (mariadbd) on 127.0.0.1:3406 with a
# fresh data folder (stubs/db/data, untracked), creates the database KBH and its user, and loads kbh.sql.
# Prints the PID of mariadbd; stop it with: kill <PID>
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=$here/data
port=3406
sock=$data/mariadbd.sock
runas=()
[ "$(id -u)" = 0 ] && runas=(--user=root)

rm -rf "$data"
mkdir -p "$data"
mariadb-install-db --no-defaults "${runas[@]}" --datadir="$data" --auth-root-authentication-method=socket >"$data/install.log" 2>&1
mariadbd --no-defaults "${runas[@]}" --datadir="$data" --socket="$sock" --port=$port --bind-address=127.0.0.1 \
  --skip-name-resolve --pid-file="$data/mariadbd.pid" --log-error="$data/error.log" >/dev/null 2>&1 &
pid=$!
for i in $(seq 1 60); do
  [ -S "$sock" ] && mariadb --no-defaults --socket="$sock" -uroot -e "SELECT 1" >/dev/null 2>&1 && break
  sleep 0.5
done
# The user's password is the one Base/KServiceBase.cs appends to CONNECTION_STRING.
mariadb --no-defaults --socket="$sock" -uroot <<SQL
CREATE DATABASE KBH CHARACTER SET utf8mb4;
CREATE USER 'kbh'@'%' IDENTIFIED BY 'YOUR_DB_PASSWORD';
GRANT ALL ON KBH.* TO 'kbh'@'%';
SQL
mariadb --no-defaults --socket="$sock" -uroot KBH < "$here/kbh.sql"
echo "stand-in database on 127.0.0.1:$port, mariadbd PID $pid (stop: kill $pid)" >&2
echo $pid
