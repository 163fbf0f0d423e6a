#!/bin/sh
# Imprimante de test (à lancer en root, sans systemd) : démarre CUPS s'il ne tourne pas et fait de
# l'imprimante cups-pdf "PDF" l'imprimante par défaut. Les PDF arrivent dans ~/PDF de l'utilisateur
# qui imprime (/root/PDF pour root, voir /etc/cups/cups-pdf.conf). Sans imprimante, PrintDocument
# lève InvalidPrinterException. Relançable sans effet si tout est déjà en place.
lpstat -r 2>/dev/null | grep -q "scheduler is running" || cupsd
i=0
until lpstat -r 2>/dev/null | grep -q "scheduler is running" || [ $i -ge 20 ]; do sleep 0.5; i=$((i+1)); done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpoptions -d PDF >/dev/null
