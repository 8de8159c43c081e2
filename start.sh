#!/bin/bash
# Builds (build.sh), starts the stand-in database and the IIS stand-in with the 13 services on
# http://127.0.0.1:<port>/ (default 8080). Ctrl-C stops both.
set -e
cd "$(dirname "$0")"
port=${1:-8080}
bash build.sh
pid=$(bash stubs/db/start.sh)
trap 'kill $pid' EXIT
mono K_BH_SERVER/bin/IisHost.exe K_BH_SERVER "$port"
