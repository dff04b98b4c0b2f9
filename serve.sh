#!/usr/bin/env bash
# Starts the site at http://127.0.0.1:PORT/: fastcgi-mono-server4 on 127.0.0.1:PORT+1, nginx in front.
# Usage: ./serve.sh [site folder, default src] [port, default 8080]. Ctrl-C stops both servers.
site=$(cd "${1:-$(dirname "$0")/src}" && pwd)
port=${2:-8080}
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap exit INT TERM
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME $site\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF
fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:$((port + 1)) &
nginx -c "$run/nginx.conf" &
echo "http://127.0.0.1:$port/manage/Polymeric/Polymerization.aspx"
wait
