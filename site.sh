#!/bin/bash
# Starts the SQL Server stand-in, fastcgi-mono-server4 for OA/ and nginx on 127.0.0.1:$PORT,
# and stops them (by pid) on exit. "./site.sh test" starts them on a fresh database, runs
# pytest on tests/ against the site and exits with pytest's status.
set -u
cd "$(dirname "$0")"
ROOT=$PWD
PORT=${PORT:-8080}
FASTCGI=${FASTCGI:-9000}
RUN=$ROOT/run
DB=$RUN/Sql_OA.db
mkdir -p "$RUN/logs"
[ "${1:-}" = test ] && rm -f "$DB"
pids=()
stop() {
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null; done
    wait
}
trap stop EXIT
trap 'exit 130' INT TERM

python3 stubs/sqlserver.py --db "$DB" >"$RUN/logs/sqlserver.log" 2>&1 &
pids+=($!)
NTLM_USER_FILE=$ROOT/stubs/ntlm-user fastcgi-mono-server4 \
    /applications=/:"$ROOT/OA/" /socket=tcp:127.0.0.1:$FASTCGI >"$RUN/logs/fastcgi.log" 2>&1 &
pids+=($!)
sed -e "s/@PORT@/$PORT/" -e "s/@FASTCGI@/$FASTCGI/" nginx.conf >"$RUN/nginx.conf"
nginx -p "$RUN/" -c "$RUN/nginx.conf" >"$RUN/logs/nginx.log" 2>&1 &
pids+=($!)

URL=http://127.0.0.1:$PORT
for _ in $(seq 120); do
    curl -sf -o /dev/null -m 120 "$URL/login.htm" && break
    sleep 1
done
echo "Site: $URL/login.htm"
if [ "${1:-}" = test ]; then
    SITE_URL=$URL SITE_DB=$DB ${PYTHON:-/usr/bin/python3} -m pytest -q tests
    exit $?
fi
wait
