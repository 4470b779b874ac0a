#!/usr/bin/env bash
# Printer for the Grid++Report stand-in: Debian's CUPS with its PDF printer, queue "PDF", made the default.
# Run as root, without systemd. Idempotent: installs if missing, starts cupsd if not running, adds the queue
# if absent. Each print ends as a PDF file in the printing user's ~/PDF (/root/PDF for root).
set -euo pipefail

if ! dpkg -s cups printer-driver-cups-pdf >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends cups printer-driver-cups-pdf
fi

if ! lpstat -r 2>/dev/null | grep -q 'is running'; then
    mkdir -p /run/cups
    /usr/sbin/cupsd
    for _ in $(seq 50); do
        lpstat -r 2>/dev/null | grep -q 'is running' && break
        sleep 0.2
    done
fi

if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
fi
cupsenable PDF
cupsaccept PDF
lpadmin -d PDF

echo "printer PDF ready; PDFs land in $(getent passwd "$(id -un)" | cut -d: -f6)/PDF"
