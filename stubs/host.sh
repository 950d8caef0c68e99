#!/bin/bash
# Sets up what stands in for the Windows host, then runs the command that it is given: builds
# libuser32.so (the desktop) from stubs/user32.c into stubs/bin and puts it in reach, and creates
# the registry key HKCU\Software\Microsoft\Windows\CurrentVersion\Run that Windows always has.
set -e
stubs="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$stubs/bin" "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
gcc -shared -fPIC -o "$stubs/bin/libuser32.so" "$stubs/user32.c"
export LD_LIBRARY_PATH="$stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
exec "$@"
