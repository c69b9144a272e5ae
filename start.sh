#!/usr/bin/env bash
# Starts the driver viewer under Mono, against the sample Windows machine in stubs/machine
# (its registry as HKLM, its inf folder as the DevicePath), under Xvfb when there is no display.
here=$(cd "$(dirname "$0")" && pwd)
bin=$here/src/DriverBackupApp/bin/Debug/net48
[ -f "$bin/DriverBackupApp.exe" ] || dotnet build "$here/src/DriverBackupApp" || exit 1
# Mono lists a copy started as "mono X.exe" as mono-sgen; a runtime named after the program lets
# Program.CheckIfAppRunning see another copy.
cp -u /usr/bin/mono-sgen "$bin/DriverBackupApp"
export MONO_REGISTRY_PATH=$here/stubs/machine/registry SystemRoot=$here/stubs/machine MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    exec "$bin/DriverBackupApp" "$bin/DriverBackupApp.exe" "$@"
fi
exec xvfb-run -a "$bin/DriverBackupApp" "$bin/DriverBackupApp.exe" "$@"
