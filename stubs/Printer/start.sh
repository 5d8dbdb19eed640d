#!/bin/sh
# Stand-in for the office printer: a private CUPS with one PDF printer (Debian's cups-pdf). Mono's
# print preview draws its pages only when a printer is installed; nothing needs to be printed.
# Starts it (once) and prints the socket to put in CUPS_SERVER.
dir=/tmp/minemart-cups
mkdir -p "$dir/etc" "$dir/spool" "$dir/cache" "$dir/state" "$dir/log"
chmod 777 "$dir"
if ! CUPS_SERVER="$dir/cups.sock" lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
  printf 'LogLevel warn\nListen %s/cups.sock\nBrowsing Off\nDefaultAuthType None\n<Location />\n  Order allow,deny\n  Allow all\n</Location>\n' "$dir" > "$dir/cupsd.conf"
  printf 'ServerRoot %s/etc\nRequestRoot %s/spool\nCacheDir %s/cache\nStateDir %s/state\nErrorLog %s/log/error_log\nAccessLog %s/log/access_log\nPageLog %s/log/page_log\nUser lp\nGroup lp\nSystemGroup root\n' \
    "$dir" "$dir" "$dir" "$dir" "$dir" "$dir" "$dir" > "$dir/cups-files.conf"
  rm -f "$dir/cups.sock"
  /usr/sbin/cupsd -c "$dir/cupsd.conf" -s "$dir/cups-files.conf"
  for i in $(seq 30); do [ -S "$dir/cups.sock" ] && break; sleep 0.5; done
  CUPS_SERVER="$dir/cups.sock" lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
  CUPS_SERVER="$dir/cups.sock" lpadmin -d PDF
fi
echo "$dir/cups.sock"
