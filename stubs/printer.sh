#!/usr/bin/env bash
# Printer stand-in: no real printer can be had here, and Mono's PrintDocument (preview included)
# refuses to run without one. Installs CUPS and makes its cups-pdf queue "PDF" the default printer:
# a print job then becomes a PDF file in ~/PDF of the user who printed (/root/PDF for root).
# Idempotent; run as root.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
if [ ! -x /usr/sbin/cupsd ] || [ ! -f /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
  apt-get update -qq
  apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
fi
if ! lpstat -r 2>/dev/null | grep -q 'scheduler is running'; then
  /usr/sbin/cupsd
  for _ in $(seq 30); do lpstat -r 2>/dev/null | grep -q 'scheduler is running' && break; sleep 1; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpadmin -d PDF
echo "printer PDF ready (default)"
