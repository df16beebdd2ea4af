#!/bin/sh
# Serves the site on http://127.0.0.1:PORT/ (8080 by default): fastcgi-mono-server4 behind nginx, loopback only.
# Usage: ./start.sh [PORT] [SITE_FOLDER]; without a folder it builds and serves src/.
set -e
cd "$(dirname "$0")"
PORT=${1:-8080}
SITE=$(realpath "${2:-src}")
FCGI=$((PORT + 1000))
RUN=$(mktemp -d)
[ -n "$2" ] || dotnet build src
[ -f "$SITE/App_Data/OnlineStore.db" ] || sqlite3 "$SITE/App_Data/OnlineStore.db" < "$SITE/App_Data/OnlineStore.sql"
sed -e "s|@RUN@|$RUN|g" -e "s|@PORT@|$PORT|g" -e "s|@SITE@|$SITE|g" -e "s|@FCGI@|$FCGI|g" nginx.conf > "$RUN/nginx.conf"
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI /printlog=false &
trap 'kill $! 2>/dev/null' EXIT INT TERM
echo "Serving http://127.0.0.1:$PORT/"
nginx -c "$RUN/nginx.conf"
