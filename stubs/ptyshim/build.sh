#!/bin/bash
# Builds stubs/ptyshim/ptyshim.so (see ptyshim.c: the stand-in for a real adapter's modem lines and parity).
# Use: bash stubs/ptyshim/build.sh, then run the program or the tests with
# LD_PRELOAD=$PWD/stubs/ptyshim/ptyshim.so against the QuareDex stand-in.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -o ptyshim.so ptyshim.c -ldl
echo "built $(pwd)/ptyshim.so"
