#!/bin/bash
# The test command: installs what is missing, builds, and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
bash setup.sh
export MONO_IOMAP=all
xvfb-run -a dotnet test tests/SalesShop.Tests
