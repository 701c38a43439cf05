#!/usr/bin/env bash
# Starts FENVEZO under Mono (see README.md). Build first with: dotnet build src
set -u
here=$(cd "$(dirname "$0")" && pwd)
export PATH="$here/stubs/bin:$PATH" MONO_IOMAP=all LANG=ja_JP.UTF-8
# Mono's registry has the Run key (start with Windows) only once its folder exists.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
run=(mono "$here/src/bin/Debug/net48/FENVEZO.exe")
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
# Mono's named mutexes do not reach across processes, so a lock file stands in for
# Program.Main's one-instance check between processes: a second start beeps and ends.
flock -n -E 75 "$HOME/.fenvezo.lock" "${run[@]}"
rc=$?
[ $rc -ne 75 ] || { printf '\a' >&2; rc=0; }
exit $rc
