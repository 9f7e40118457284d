#!/usr/bin/env bash
# Installs what the program needs when it is missing (Mono, MariaDB), starts MariaDB on 127.0.0.1,
# loads the databases, and starts the stand-ins of stubs/ (credential service, payment links,
# store inventory sync, SQL Server).
set -euo pipefail
cd "$(dirname "$0")/.."
top=$PWD
mkdir -p logs

if ! command -v mono >/dev/null || ! command -v mariadbd >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete mariadb-server >/dev/null
fi

if ! mysqladmin -uroot status >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe --bind-address=127.0.0.1 >/dev/null 2>&1 &)
    for _ in $(seq 60); do mysqladmin -uroot status >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE USER IF NOT EXISTS 'promo'@'127.0.0.1' IDENTIFIED BY 'promo';
CREATE USER IF NOT EXISTS 'promo'@'localhost' IDENTIFIED BY 'promo';
GRANT ALL ON *.* TO 'promo'@'127.0.0.1';
GRANT ALL ON *.* TO 'promo'@'localhost';
SQL
for schema in db/beldbpromo.sql db/obbetix.sql stubs/sqlserver/obbetixsql.sql; do
    mysql -uroot < "$schema"
done
: > logs/store.log  # order numbers start again with the reloaded databases

if ! curl -s -o /dev/null http://127.0.0.1:8085/; then
    (python3 stubs/credentials/server.py 8085 >logs/credentials.log 2>&1 &)
fi
if ! curl -s -o /dev/null http://127.0.0.1:8086/; then
    (python3 stubs/payments/server.py 8086 >logs/payments.log 2>&1 &)
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/8087) 2>/dev/null; then
    (python3 stubs/store/server.py 8087 local-sync-key >>logs/store.log 2>&1 &)
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    dotnet build stubs/sqlserver/SqlServerStandIn.csproj -c Release -nologo -v q -o stubs/sqlserver/bin/out >/dev/null
    (dotnet stubs/sqlserver/bin/out/SqlServerStandIn.dll 1433 >logs/sqlserver.log 2>&1 &)
fi
for _ in $(seq 30); do
    curl -s -o /dev/null http://127.0.0.1:8085/ && curl -s -o /dev/null http://127.0.0.1:8086/ && (exec 3<>/dev/tcp/127.0.0.1/8087) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
    sleep 1
done
