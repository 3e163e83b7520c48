#!/usr/bin/env bash
# Starts a program as the host does: ./run.sh USIV3 request1 reads <temp>/request1.ini.
# The host window's stand-in (stubs/user32) records the messages it gets in USER32_MESSAGE_LOG;
# the USI web service stand-in (stubs/UsiService) is started first when nothing listens on its port.
set -eu
cd "$(dirname "$0")"
export LD_LIBRARY_PATH="$PWD/stubs/user32${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export USER32_MESSAGE_LOG="${USER32_MESSAGE_LOG:-${TMPDIR:-/tmp}/host-messages.log}"
listening() { (exec 3<>/dev/tcp/127.0.0.1/47180) 2>/dev/null; }
if ! listening; then
    nohup mono stubs/UsiService/bin/Debug/net48/UsiService.exe </dev/null >"${TMPDIR:-/tmp}/usi-service.log" 2>&1 &
    for _ in $(seq 50); do listening && break; sleep 0.2; done
fi
exec mono "src/$1/bin/Debug/net48/$1.exe" "${@:2}"
