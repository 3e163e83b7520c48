#!/usr/bin/env bash
# Starts a program as the host does: ./run.sh USIV3 request1 reads <temp>/request1.ini.
# The host window's stand-in (stubs/user32) records the messages it gets in USER32_MESSAGE_LOG.
set -eu
cd "$(dirname "$0")"
export LD_LIBRARY_PATH="$PWD/stubs/user32${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export USER32_MESSAGE_LOG="${USER32_MESSAGE_LOG:-${TMPDIR:-/tmp}/host-messages.log}"
exec mono "src/$1/bin/Debug/net48/$1.exe" "${@:2}"
