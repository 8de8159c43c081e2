#!/bin/bash
# Installs what is missing on Debian (mono-complete, mariadb-server) and builds the solution.
set -e
cd "$(dirname "$0")"
missing=()
for pkg in mono-complete mariadb-server; do
  dpkg -s "$pkg" >/dev/null 2>&1 || missing+=("$pkg")
done
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi
dotnet build KBH.sln
