#!/bin/bash
# Builds (build.sh), starts the stand-in database, runs the tests, and stops the database.
set -e
cd "$(dirname "$0")"
bash build.sh
pid=$(bash stubs/db/start.sh)
trap 'kill $pid' EXIT
dotnet test KBH.sln --no-build
