#!/usr/bin/env bash
# Builds and starts the example host with the web service stand-in (stubs/HpisServer) on 127.0.0.1:7003;
# creates the database from the schema when it is missing, and stops the stand-in when the example ends.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build example/Example.csproj -nologo -v q
dotnet build stubs/HpisServer/HpisServer.csproj -nologo -v q
out=example/bin/Debug/net48
[ -f "$out/DangerPR.db" ] || sqlite3 "$out/DangerPR.db" < DangerPRControl/DangerPR.sql
mono stubs/HpisServer/bin/Debug/net48/HpisServer.exe 7003 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
mono "$out/Example.exe"
