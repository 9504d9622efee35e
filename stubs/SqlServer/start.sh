#!/bin/bash
# Stand-in for SQL Server: starts PostgreSQL, loads the Apolo schema and data, and starts the TDS listener
# (127.0.0.1:${1:-${SQLSERVER_PORT:-1433}}) in the background. Safe to run again; SQLSERVER_RESET=1 starts from an
# empty database. Needs the Debian package postgresql.
set -e
cd "$(dirname "$0")"
AQUI=$(pwd)
DB="$AQUI/../../005_TALNOBEXApolo/db"
PORTA=${1:-${SQLSERVER_PORT:-1433}}
PGSENHA=${SQLSERVER_PG_PASSWORD:-postgres}
como_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

# PostgreSQL: the packaged cluster, started if down
VER=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$VER main" || pg_createcluster "$VER" main
pg_lsclusters -h | grep "^$VER main" | grep -q online || pg_ctlcluster "$VER" main start
PGPORTA=$(pg_lsclusters -h | awk -v v="$VER" '$1==v && $2=="main" {print $3}')
for i in $(seq 1 30); do como_postgres psql -p "$PGPORTA" -qtAc "select 1" postgres >/dev/null 2>&1 && break; sleep 1; done
como_postgres psql -p "$PGPORTA" -qc "ALTER USER postgres PASSWORD '$PGSENHA'" postgres
if [ "$SQLSERVER_RESET" = 1 ]; then
  [ -f /tmp/sqlserver-stand-in.pid ] && kill "$(cat /tmp/sqlserver-stand-in.pid)" 2>/dev/null && sleep 1
  como_postgres psql -p "$PGPORTA" -qc "DROP DATABASE IF EXISTS apolo WITH (FORCE)" postgres
fi
como_postgres psql -p "$PGPORTA" -qtAc "SELECT 1 FROM pg_database WHERE datname = 'apolo'" postgres | grep -q 1 \
  || como_postgres psql -p "$PGPORTA" -qc "CREATE DATABASE apolo" postgres
export PGPASSWORD="$PGSENHA"
psql -h 127.0.0.1 -p "$PGPORTA" -U postgres -d apolo -v ON_ERROR_STOP=1 -q -f "$DB/schema.sql" 2>&1 | grep -v "NOTICE\|truncated" || true
psql -h 127.0.0.1 -p "$PGPORTA" -U postgres -d apolo -v ON_ERROR_STOP=1 -q -f "$DB/data.sql"

# The TDS listener
if (exec 3<>/dev/tcp/127.0.0.1/$PORTA) 2>/dev/null; then echo "SQL Server stand-in already on 127.0.0.1:$PORTA"; exit 0; fi
dotnet build -nologo -v q -c Release "$AQUI/SqlServer.csproj" -o "$AQUI/bin/stand-in" >/dev/null
export SQLSERVER_PG="Host=127.0.0.1;Port=$PGPORTA;Username=postgres;Password=$PGSENHA;Database=apolo;Include Error Detail=true"
nohup dotnet "$AQUI/bin/stand-in/SqlServerStandIn.dll" "$PORTA" > "${SQLSERVER_STANDIN_LOG:-/tmp/sqlserver-stand-in.log}" 2>&1 &
echo $! > /tmp/sqlserver-stand-in.pid
for i in $(seq 1 60); do
  if (exec 3<>/dev/tcp/127.0.0.1/$PORTA) 2>/dev/null; then echo "SQL Server stand-in on 127.0.0.1:$PORTA (pid $(cat /tmp/sqlserver-stand-in.pid))"; exit 0; fi
  sleep 1
done
echo "SQL Server stand-in did not start; see ${SQLSERVER_STANDIN_LOG:-/tmp/sqlserver-stand-in.log}" >&2
exit 1
