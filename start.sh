#!/usr/bin/env bash
# Builds Remote Group Manager for Windows and starts it under Mono.
set -euo pipefail
cd "$(dirname "$0")"

bash stubs/ldap/start
dotnet build src/GroupManagement -v q -nologo
exec mono src/GroupManagement/bin/Debug/net48/GroupManagement.exe
