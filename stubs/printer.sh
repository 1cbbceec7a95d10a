#!/usr/bin/env bash
# Stand-in for the lab's printer, a device that is not rebuilt here (see the README): CUPS with
# the cups-pdf virtual printer as the default queue. What the program prints lands as a PDF in
# cups-pdf's output folder (~/PDF for root).
#   stubs/printer.sh start
set -eu
queue=PDF

case "${1:-}" in
start)
    pgrep -x cupsd > /dev/null || cupsd
    until lpstat -r > /dev/null 2>&1; do sleep 0.2; done
    lpadmin -p "$queue" -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
    lpadmin -d "$queue"
    echo "printer $queue is the default; printed pages land in ~/PDF"
    ;;
*)
    echo "usage: $0 start" >&2
    exit 2
    ;;
esac
