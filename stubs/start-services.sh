#!/bin/bash
# Points the services' host names at this machine and starts the two service stand-ins there:
# stubs/pkk (the public cadastral map, pkk.rosreestr.ru -> 127.0.0.1:80) and stubs/geocalc-server
# (the maker's server, geocalc-rosreestr.ru -> 127.0.0.2:80). Needs root for /etc/hosts and port 80.
# A stand-in that already answers is left running. The maker's server works on a copy of its data.
set -euo pipefail
cd "$(dirname "$0")"
grep -q "pkk.rosreestr.ru" /etc/hosts || echo "127.0.0.1 pkk.rosreestr.ru" >> /etc/hosts
grep -q "geocalc-rosreestr.ru" /etc/hosts || echo "127.0.0.2 geocalc-rosreestr.ru" >> /etc/hosts
RUN=${TMPDIR:-/tmp}/geocalc-services
mkdir -p "$RUN"
up() { python3 -c "import socket,sys; s=socket.socket(); s.settimeout(1); sys.exit(s.connect_ex(('$1', 80)))"; }
if ! up 127.0.0.1; then
    nohup python3 pkk/pkk_server.py --data pkk/parcels.json --host 127.0.0.1 --port 80 > "$RUN/pkk.log" 2>&1 &
fi
if ! up 127.0.0.2; then
    cp geocalc-server/data.json "$RUN/geocalc-data.json"
    nohup python3 geocalc-server/geocalc_server.py --data "$RUN/geocalc-data.json" --host 127.0.0.2 --port 80 > "$RUN/geocalc-server.log" 2>&1 &
fi
for i in $(seq 50); do up 127.0.0.1 && up 127.0.0.2 && exit 0; sleep 0.2; done
echo "a service stand-in did not start: see $RUN" >&2; exit 1
