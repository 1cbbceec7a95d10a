#!/usr/bin/env bash
# Stand-in for the moisture-analyser balance, a device that is not rebuilt here (see the README).
# "start" builds modemlines.so (the preload library the program runs with) and opens a pair of
# pseudo-terminals with socat: /dev/ttyUSB0 for the program, /tmp/balance for this stand-in.
# "send" writes what the balance would send, one line at a time with CR LF: its arguments, or
# else the lines on its standard input.
#   stubs/balance.sh start
#   stubs/balance.sh send "Moisture 12.34 %" "Weight 1.234 g"
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=/dev/ttyUSB0
end=/tmp/balance

case "${1:-}" in
start)
    gcc -shared -fPIC -O2 -o "$here/modemlines.so" "$here/modemlines.c" -ldl
    if [ ! -e "$end" ] || ! pgrep -f "link=$end" > /dev/null; then
        rm -f "$port" "$end"
        socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$end" < /dev/null > /dev/null 2>&1 &
        while [ ! -e "$port" ] || [ ! -e "$end" ]; do sleep 0.1; done
    fi
    echo "balance on $port; run the program with LD_PRELOAD=$here/modemlines.so"
    ;;
send)
    shift
    if [ $# -gt 0 ]; then
        printf '%s\r\n' "$@" > "$end"
    else
        while IFS= read -r line; do printf '%s\r\n' "$line"; done > "$end"
    fi
    ;;
*)
    echo "usage: $0 start | send [LINE...]" >&2
    exit 2
    ;;
esac
