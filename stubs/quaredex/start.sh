#!/bin/bash
# Stand-in for a QuareDex charging station wired to an RS485 adapter: makes a socat pty pair,
# links the program's end as PROGRAM_PORT (default /dev/ttyUSB0, which Mono's
# SerialPort.GetPortNames() lists) and the device end as /tmp/quaredex-device-<port name>,
# then runs quaredex.py (the Modbus RTU slave) on the device end in the foreground with this
# script's stdin and stdout: type "1030 1" to set a register; it prints "write A = V" lines.
# When it ends (end of stdin, Ctrl-C, SIGTERM) socat is stopped and both links go away.
# The program needs LD_PRELOAD=.../stubs/ptyshim/ptyshim.so to open a pty under Mono.
#
# Use: bash stubs/quaredex/start.sh [PROGRAM_PORT] [quaredex.py options: --data FILE --address N]
set -u
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-/dev/ttyUSB0}"
[ $# -gt 0 ] && shift
device="/tmp/quaredex-device-$(basename "$port")"

if [ -e "$port" ] && [ ! -L "$port" ]; then
    echo "start.sh: $port exists and is not a link made by this script; not touching it" >&2
    exit 1
fi
if pgrep -f -- "link=$port( |$)" > /dev/null; then
    echo "start.sh: a stand-in already serves $port (socat pid $(pgrep -f -- "link=$port( |$)"))" >&2
    exit 1
fi

# socat keeps both pty slaves open itself, so the pair survives the program closing and
# re-opening its end; a stale link of an earlier run is replaced.
socat pty,raw,echo=0,link="$device" pty,raw,echo=0,link="$port" < /dev/null &
socatPid=$!
slavePid=

cleanup() {
    trap - EXIT INT TERM HUP
    [ -n "$slavePid" ] && kill "$slavePid" 2> /dev/null
    kill "$socatPid" 2> /dev/null
    wait "$socatPid" 2> /dev/null
    rm -f "$port" "$device"     # socat removes them itself; this is for a socat that died
}
trap cleanup EXIT
trap 'exit 143' TERM
trap 'exit 130' INT
trap 'exit 129' HUP

for _ in $(seq 100); do
    [ -e "$port" ] && [ -e "$device" ] && break
    if ! kill -0 "$socatPid" 2> /dev/null; then
        echo "start.sh: socat failed" >&2
        exit 1
    fi
    sleep 0.05
done
if ! [ -e "$port" ] || ! [ -e "$device" ]; then
    echo "start.sh: socat made no links $port, $device" >&2
    exit 1
fi

# Run in the background and wait, so that a SIGTERM to this script is handled at once;
# the explicit <&0 keeps this script's stdin (a background job would get /dev/null).
python3 -u "$here/quaredex.py" "$device" "$@" <&0 &
slavePid=$!
wait "$slavePid"
status=$?
slavePid=
exit $status
