#!/bin/bash
# Starts SalesShop (under Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build src/SalesShop.csproj -v q
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono src/bin/Debug/net48/SalesShop.exe; fi
exec mono src/bin/Debug/net48/SalesShop.exe
