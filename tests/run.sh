#!/bin/sh
# Builds the site and the tests, serves a copy of the site with a fresh database on 127.0.0.1:8090 as start.sh does,
# runs all tests against it, then stops it.
set -e
cd "$(dirname "$0")/.."
dotnet build src
SITE=$(mktemp -d)
cp -r src/. "$SITE"
rm -f "$SITE/App_Data/OnlineStore.db"
setsid ./start.sh 8090 "$SITE" > "$SITE/serve.log" 2>&1 &
SERVER=$!
trap 'kill -- -$SERVER 2>/dev/null; rm -rf "$SITE"' EXIT
for i in $(seq 120); do curl -sf -o /dev/null http://127.0.0.1:8090/ && break; sleep 1; done
SITE_URL=http://127.0.0.1:8090/ dotnet test tests
