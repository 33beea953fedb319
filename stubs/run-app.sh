#!/usr/bin/env bash
# Starts the program: PostgreSQL loaded from db/ and the stand-in servers (start-services.sh),
# a build of the solution, then RalteRen.exe under Mono (on Xvfb where there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/start-services.sh
dotnet build RalteRen.sln -v q -nologo
cd RalteRen/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono RalteRen.exe; else exec xvfb-run -a mono RalteRen.exe; fi
