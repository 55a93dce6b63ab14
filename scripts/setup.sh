#!/usr/bin/env bash
# Installs what the program, its stand-ins and its tests need on this machine (Debian), then builds everything.
set -e
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xdg-open >/dev/null || need="$need xdg-utils"
command -v pdftotext >/dev/null || need="$need poppler-utils"
if [ -n "$need" ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
bash scripts/pdf-printer.sh
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
