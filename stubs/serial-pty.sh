#!/usr/bin/env bash
# Stand-in for a real serial line: a pty pair made by socat. The program opens PORT
# (listed by SerialPort.GetPortNames as /dev/ttyS90), a peer talks on PEER.
# Run the program with LD_PRELOAD=<this folder>/ptyshim.so (see ptyshim.c).
# Usage: stubs/serial-pty.sh [PORT] [PEER]   (prints socat's pid; kill it to remove the pair)
set -eu
D=$(cd "$(dirname "$0")" && pwd)
PORT=${1:-/dev/ttyS90}
PEER=${2:-/tmp/miverio-peer}
[ -f "$D/ptyshim.so" ] || gcc -shared -fPIC -o "$D/ptyshim.so" "$D/ptyshim.c" -ldl
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$PEER" </dev/null >/dev/null 2>&1 &
for i in $(seq 50); do [ -e "$PORT" ] && [ -e "$PEER" ] && break; sleep 0.1; done
[ -e "$PORT" ] && [ -e "$PEER" ] || { echo "socat did not make $PORT and $PEER" >&2; exit 1; }
echo $!
