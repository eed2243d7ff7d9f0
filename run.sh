#!/bin/bash
set -e
dotnet build
service mariadb start
mysql < db.sql
nginx -c "$PWD/nginx.conf"
exec fastcgi-mono-server4 /applications=/:src/ /socket=tcp:127.0.0.1:9000
