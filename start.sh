#!/usr/bin/env bash
# Starts the program here: builds it, writes the registry stand-in's values, starts the server
# stand-in on 127.0.0.1:8077 (where the program's settings point), then LanvaLix under Mono.
# Without a display it runs in Xvfb. The server stops when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/LanvaLix/LanvaLix.csproj -nologo -v q -clp:ErrorsOnly
sh stubs/registry/install-registry.sh
state=${LANVALIX_SERVER_STATE:-/tmp/lanvalix-server}
mkdir -p "$state"
python3 stubs/server/server.py --port 8077 --state "$state" > "$state/server.log" 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q listening "$state/server.log"; do kill -0 $server; sleep 0.2; done
cd src/LanvaLix/bin/Debug/net48
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a -s "-screen 0 1280x900x24")
MONO_IOMAP=all "${display[@]}" mono LanvaLix.exe
