#!/usr/bin/env bash
set -e
cd "$(dirname "$0")"
dotnet build stubs/GeocodeService
trap 'kill 0' EXIT
mono stubs/GeocodeService/bin/Debug/net48/GeocodeService.exe &
fastcgi-mono-server4 --applications=/:"$PWD/src/VisualWebPartProject1/VisualWebPartProject1/VisualWebPartProject1" --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait
