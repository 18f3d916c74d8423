#!/bin/sh
# Stand-in for the measuring device on a pseudo-terminal: LINK becomes the port the program opens.
# Usage: device.sh LINK MEMFILE   (runs in the foreground; MEMFILE holds one "TTTT DDDD" reading a line)
if [ $# -ne 2 ]; then
    echo "usage: $0 LINK MEMFILE" >&2
    exit 2
fi
[ -e "$2" ] || : > "$2"
DEVICE_DIR=$(cd "$(dirname "$0")" && pwd)
DEVICE_MEMFILE=$(cd "$(dirname "$2")" && pwd)/$(basename "$2")
export DEVICE_DIR DEVICE_MEMFILE
exec socat pty,raw,echo=0,link="$1" \
    SYSTEM:'exec python3 \"$DEVICE_DIR/device.py\" \"$DEVICE_MEMFILE\"',pty,raw,echo=0
