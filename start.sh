#!/usr/bin/env bash
# Builds and starts the service, MariaDB and the core system's stand-in.
set -e
cd "$(dirname "$0")"
needs="mono-complete mono-fastcgi-server4 nginx-light mariadb-server"
dpkg -s $needs >/dev/null 2>&1 || { apt-get update && apt-get install -y $needs; }
dotnet build src/DorneNia.csproj
service mariadb start
mariadb < db/schema.sql
mkdir -p run
cat run/*.pid 2>/dev/null | xargs -r kill && sleep 1 || true
mcs -out:run/CoreSystem.exe stubs/CoreSystem.cs
mono run/CoreSystem.exe http://127.0.0.1:8899/ & echo $! >run/core.pid
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & echo $! >run/fastcgi.pid
nginx -p "$PWD/run" -c "$PWD/nginx.conf"
curl -sf --retry 60 --retry-delay 1 --retry-connrefused -o /dev/null http://127.0.0.1:8080/Service1.svc
