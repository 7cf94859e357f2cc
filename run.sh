#!/bin/sh
# Builds the site and serves it on http://127.0.0.1:8080/: nginx hands every request to Mono's FastCGI server.
cd "$(dirname "$0")"
dotnet build src -nologo -v q || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -p "$PWD" -c nginx.conf & web=$!
trap 'kill $fastcgi $web' EXIT
trap exit INT TERM
wait
