#!/usr/bin/env bash
# Stand-in setup, not project code: installs Zabbix 6.0 (PHP frontend = JSON-RPC API) on PostgreSQL
# from Debian's packages, loads a fresh database and serves the API with PHP's built-in web server
# at http://127.0.0.1:8088/api_jsonrpc.php (account Admin / zabbix), for tests and tries.
# The PHP server's pid is kept in /tmp/zabbix-php.pid, its output in /tmp/zabbix-php.log.
set -e

PORT=8088
PID_FILE=/tmp/zabbix-php.pid
LOG_FILE=/tmp/zabbix-php.log
PACKAGES="postgresql zabbix-server-pgsql zabbix-frontend-php php-cli php-pgsql"

if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $PACKAGES
fi

service postgresql start

su postgres -c psql <<'SQL'
DROP DATABASE IF EXISTS zabbix;
DO $$ BEGIN
    IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'zabbix') THEN
        CREATE ROLE zabbix LOGIN PASSWORD 'zabbix';
    END IF;
END $$;
CREATE DATABASE zabbix OWNER zabbix;
SQL

for part in schema images data; do
    zcat /usr/share/zabbix-server-pgsql/$part.sql.gz |
        PGPASSWORD=zabbix psql -q -h 127.0.0.1 -U zabbix -d zabbix -v ON_ERROR_STOP=1 >/dev/null
done

cat > /etc/zabbix/zabbix.conf.php <<'PHP'
<?php
$DB['TYPE']     = 'POSTGRESQL';
$DB['SERVER']   = '127.0.0.1';
$DB['PORT']     = '5432';
$DB['DATABASE'] = 'zabbix';
$DB['USER']     = 'zabbix';
$DB['PASSWORD'] = 'zabbix';
$DB['SCHEMA']   = '';
$ZBX_SERVER_NAME = '';
$IMAGE_FORMAT_DEFAULT = IMAGE_FORMAT_PNG;
PHP

if [ -f "$PID_FILE" ]; then
    kill "$(cat "$PID_FILE")" 2>/dev/null || true
    rm -f "$PID_FILE"
fi

nohup php -S 127.0.0.1:$PORT -t /usr/share/zabbix </dev/null >"$LOG_FILE" 2>&1 &
echo $! > "$PID_FILE"

for _ in $(seq 1 60); do
    if curl -sf -H 'Content-Type: application/json-rpc' \
        -d '{"jsonrpc":"2.0","method":"apiinfo.version","params":{},"id":1}' \
        http://127.0.0.1:$PORT/api_jsonrpc.php | grep -q '"result"'; then
        echo "Zabbix API answers at http://127.0.0.1:$PORT/api_jsonrpc.php"
        exit 0
    fi
    sleep 1
done
echo "Zabbix API did not answer; see $LOG_FILE" >&2
exit 1
