#!/usr/bin/env bash
# The site under Mono: fastcgi-mono-server4 behind nginx, on 127.0.0.1:$SITE_PORT (8088 unless set).
#   ./site.sh start   builds and starts the site in the background
#   ./site.sh stop    stops it
#   ./site.sh test    builds, starts the site on a new database, runs the tests, stops the site
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
run=$root/.run
port=${SITE_PORT:-8088}

start() {
    dotnet build Site.csproj -nologo -v q
    mkdir -p "$run/tmp"
    cat > "$run/nginx.conf" <<CONF
user root;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/tmp/body;
    fastcgi_temp_path $run/tmp/fastcgi;
    proxy_temp_path $run/tmp/proxy;
    uwsgi_temp_path $run/tmp/uwsgi;
    scgi_temp_path $run/tmp/scgi;
    server {
        listen 127.0.0.1:$port;
        root $root/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass unix:$run/mono.sock;
        }
    }
}
CONF
    rm -f "$run/mono.sock"
    nohup fastcgi-mono-server4 --applications=/:"$root/src" --socket=unix:"$run/mono.sock" > "$run/mono.log" 2>&1 &
    echo $! > "$run/mono.pid"
    nginx -c "$run/nginx.conf"
    for _ in $(seq 120); do
        curl -sf -o /dev/null "http://127.0.0.1:$port/stubs/SignIn.aspx" && break
        sleep 1
    done
    echo "Site: http://127.0.0.1:$port/stubs/SignIn.aspx"
}

stop() {
    [ -f "$run/nginx.pid" ] && nginx -c "$run/nginx.conf" -s stop || true
    [ -f "$run/mono.pid" ] && kill "$(cat "$run/mono.pid")" 2>/dev/null || true
    rm -f "$run/nginx.pid" "$run/mono.pid"
}

case "${1:-}" in
    start) start ;;
    stop) stop ;;
    test)
        rm -f src/App_Data/site.db
        start
        trap stop EXIT
        SITE_URL="http://127.0.0.1:$port/" dotnet test tests/Tests.csproj -nologo
        ;;
    *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
