#!/usr/bin/env bash
# Stand-in for the printer: Debian's cups with the cups-pdf printer "PDF" as the
# default destination, so the program's Print job (PrintDocument, through Mono's libcups) lands
# as a PDF file in the PDF folder of the user who prints (~/PDF of the passwd home, e.g. /root/PDF).
# Installs what is missing, starts cupsd when it is not running and adds the printer once.
set -u
if ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null || exit 1
fi
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
if ! running; then
  cupsd || exit 1
  for _ in $(seq 50); do running && break; sleep 0.1; done
fi
if ! lpstat -d 2>/dev/null | grep -q ': PDF$'; then
  lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null && lpadmin -d PDF || exit 1
fi
