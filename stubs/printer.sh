#!/bin/bash
# Stand-in for the printer (a device): installs and starts CUPS with CUPS-PDF, and makes the
# queue PDF the default printer. Each printed job lands as a PDF in $HOME/PDF.
pkgs="cups printer-driver-cups-pdf"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
	apt-get update -q
	DEBIAN_FRONTEND=noninteractive apt-get install -y -q $pkgs
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
