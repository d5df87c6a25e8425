#!/usr/bin/env bash
# Starts QuabeRex with a device stand-in on a serial line (stand-in tooling, not the program):
# socat makes a pty pair, the program's end is /dev/ttyS99 (Mono lists only /dev/ttyS* and the
# like), the stand-in answers on /tmp/ttyQ0, and libptyserial.so lets Mono open the pty.
#   stubs/run-with-standin.sh ecobox|lumibox [stand-in options] [-- schedule file]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
device=${1:?ecobox or lumibox}; shift
standin_args=(); program_args=()
while [ $# -gt 0 ]; do
  if [ "$1" = "--" ]; then shift; program_args=("$@"); break; fi
  standin_args+=("$1"); shift
done
exe=${QUABEREX_EXE:-$here/../bin/Debug/net48/QuabeRex.exe}
lib=/tmp/libptyserial.so
gcc -shared -fPIC -O2 -o "$lib" "$here/ptyserial.c" -ldl
pkill -f "link=/tmp/ttyQ0" 2>/dev/null || true
rm -f /tmp/ttyQ0 /dev/ttyS99
socat pty,raw,echo=0,link=/tmp/ttyQ0 pty,raw,echo=0,link=/dev/ttyS99 &
socat_pid=$!
for _ in $(seq 50); do [ -e /tmp/ttyQ0 ] && [ -e /dev/ttyS99 ] && break; sleep 0.1; done
python3 "$here/device_standin.py" "$device" --tty /tmp/ttyQ0 "${standin_args[@]}" &
standin_pid=$!
trap 'kill $standin_pid $socat_pid 2>/dev/null || true' EXIT
if [ "${QUABEREX_STANDIN_ONLY:-}" = 1 ]; then wait $standin_pid; exit; fi
MONO_IOMAP=all LD_PRELOAD=$lib mono "$exe" "${program_args[@]}"
