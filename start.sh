#!/usr/bin/env bash
# Builds Remote Group Manager for Windows and starts it under Mono, against the stand-ins of stubs/:
# the directory on localhost:3890 and a temporary copy of the sample PCs.
set -euo pipefail
cd "$(dirname "$0")"

bash stubs/ldap/start
dotnet build src/GroupManagement -v q -nologo

export WINDOWS_HOSTS="$(mktemp -d)"
cp -r stubs/hosts/. "$WINDOWS_HOSTS"
export USERDNSDOMAIN=localhost:3890
# Mono's X input method is not safe with windows made on two threads at once, as Apply's worker does
export MONO_WINFORMS_XIM_STYLE=disabled
echo "The sample PCs are in $WINDOWS_HOSTS"
exec mono src/GroupManagement/bin/Debug/net48/GroupManagement.exe
