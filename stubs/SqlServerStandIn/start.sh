#!/usr/bin/env bash
# Stand-in for SQL Server: starts its PostgreSQL cluster (made on first use) and the TDS stand-in on 127.0.0.1.
# Usage: stubs/SqlServerStandIn/start.sh [port]   (default 14330; PostgreSQL listens on 127.0.0.1:55432)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-${SQLSTANDIN_PORT:-14330}}"
pgport="${SQLSTANDIN_PGPORT:-55432}"
state="${SQLSTANDIN_STATE:-/var/tmp/sqlserver-standin}"
pgdata="$state/pgdata"
pgbin="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
[ -x "$pgbin/initdb" ] || { echo "PostgreSQL is not installed (apt-get install -y postgresql)" >&2; exit 1; }

as_pg() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$*"; else sh -c "$*"; fi; }

mkdir -p "$state"
[ "$(id -u)" = 0 ] && chown postgres "$state"
if [ ! -f "$pgdata/PG_VERSION" ]; then
  as_pg "'$pgbin/initdb' -D '$pgdata' -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >'$state/initdb.log'"
fi
if ! as_pg "'$pgbin/pg_ctl' -D '$pgdata' status" >/dev/null 2>&1; then
  as_pg "'$pgbin/pg_ctl' -D '$pgdata' -l '$state/postgresql.log' -w -o \"-p $pgport -k /tmp -c listen_addresses=127.0.0.1 -c fsync=off\" start" >/dev/null
fi

dll="$here/bin/Release/SqlServerStandIn.dll"
if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 -name '*.cs' -newer "$dll")" ] || [ "$here/Compat.sql" -nt "$dll" ]; then
  dotnet build "$here/SqlServerStandIn.csproj" -c Release -nologo -v:q >/dev/null
fi
if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  echo "a server already listens on 127.0.0.1:$port"; exit 0
fi
export SQLSTANDIN_PG="Host=127.0.0.1;Port=$pgport;Username=postgres;Include Error Detail=true"
nohup dotnet "$dll" "$port" >"$state/standin-$port.log" 2>&1 &
echo $! >"$state/standin-$port.pid"
for _ in $(seq 1 100); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "SQL Server stand-in on 127.0.0.1,$port (PostgreSQL on 127.0.0.1:$pgport)"; exit 0; fi
  sleep 0.1
done
echo "the stand-in did not start; see $state/standin-$port.log" >&2; exit 1
