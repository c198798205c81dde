#!/usr/bin/env bash
# The printer for label printing (a device, not rebuilt here): Debian's cups with
# printer-driver-cups-pdf, a queue "PDF" as the default printer; each job is written as a PDF to
# /var/spool/cups-pdf/out. Run as root, once a machine (.ci/run runs it).
set -euo pipefail
if ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
  DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
fi
mkdir -p /var/spool/cups-pdf/out
chmod 1777 /var/spool/cups-pdf/out
sed -i 's|^#\?Out .*|Out /var/spool/cups-pdf/out|' /etc/cups/cups-pdf.conf
# lpstat -r exits 0 also when the scheduler is down, and pgrep also finds a dead (zombie) cupsd:
# its words tell whether the scheduler answers.
running() { LC_ALL=C lpstat -r 2>/dev/null | grep -qx 'scheduler is running'; }
running || /usr/sbin/cupsd
for i in $(seq 1 20); do running && break; sleep 0.5; done
lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd >/dev/null 2>&1
lpadmin -d PDF
