#!/bin/bash
# Builds the site (a no-op when it is up to date) and serves it on http://127.0.0.1:8080 (fastcgi-mono-server4 behind nginx).
set -e
cd "$(dirname "$0")"
site="$PWD/src/Struktur4KA19"
dotnet build "$site"
run=$(mktemp -d)
nginx -e stderr -p "$site/" -c "$PWD/nginx.conf" -g "pid $run/nginx.pid;" &
trap 'kill $!' EXIT
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9080
