#!/usr/bin/env bash
# Builds and starts the example host; creates the database from the schema when it is missing.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build example/Example.csproj -nologo -v q
out=example/bin/Debug/net48
[ -f "$out/DangerPR.db" ] || sqlite3 "$out/DangerPR.db" < 003_DangerPRControl/DangerPR.sql
mono "$out/Example.exe"
