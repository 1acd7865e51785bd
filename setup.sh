#!/bin/bash
# Installs what a fresh Debian machine lacks for SalesShop and starts the services it uses:
# Mono, Xvfb, CUPS with the cups-pdf queue "PDF" as the default printer, and the local
# stand-ins of the outside services (see README.md).
set -e
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
need=""
for p in mono-complete xvfb xauth cups printer-driver-cups-pdf gcc libcups2-dev vsftpd; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  apt-get install -y -qq $need >/dev/null
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
# The SetDefaultPrinter stand-in, which App.config's dllmap names for Winspool.drv.
if [ ! -f /usr/local/lib/libwinspool.so ] || [ stubs/winspool/winspool.c -nt /usr/local/lib/libwinspool.so ]; then
  gcc -shared -fPIC -o /usr/local/lib/libwinspool.so stubs/winspool/winspool.c -lcups
  ldconfig
fi
# The FTP host for the bill PDFs (stubs/ftp/vsftpd.conf): user shopftp, password shopftp.
id shopftp >/dev/null 2>&1 || { useradd -m -s /bin/bash shopftp; echo shopftp:shopftp | chpasswd; }
mkdir -p /home/shopftp/pdf /var/run/vsftpd/empty && chown shopftp /home/shopftp/pdf
pgrep -x vsftpd >/dev/null || vsftpd stubs/ftp/vsftpd.conf
# The WhatsApp gateway stand-in (stubs/WhatsAppGateway), logging to /tmp/whatsapp-gateway.log.
if ! pgrep -f WhatsAppGateway.exe >/dev/null; then
  dotnet build stubs/WhatsAppGateway -v q -nologo >/dev/null
  nohup mono stubs/WhatsAppGateway/bin/Debug/net48/WhatsAppGateway.exe http://127.0.0.1:8099/ /tmp/whatsapp-gateway.log >/dev/null 2>&1 &
fi
