#!/usr/bin/env bash
# Starts CUPS (cupsd) when it is not running and makes a PDF printer (Debian's cups-pdf) the
# default, so that the point-of-sale program's receipts and reports print as PDF files into
# ~/PDF (cups-pdf's "Out ${HOME}/PDF"). Running it again while CUPS is up changes nothing.
set -e
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  cupsd
  for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
fi
lpadmin -d PDF
mkdir -p "$HOME/PDF"
echo "printer PDF (default) prints into $HOME/PDF"
