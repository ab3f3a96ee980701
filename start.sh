#!/usr/bin/env bash
# Builds the app and serves it at http://127.0.0.1:8080 until Ctrl-C, then stops what it started.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
server=$!
nginx -p "$PWD" -c nginx.conf -e stderr -g "daemon off; pid $(mktemp -d)/nginx.pid;" &
proxy=$!
trap 'kill $server $proxy' EXIT
trap exit INT TERM
echo "Serving http://127.0.0.1:8080 (Ctrl-C stops)"
wait
