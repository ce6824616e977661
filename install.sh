#!/usr/bin/env bash
# Installs Mono, Xvfb and embedded Firebird from Debian's packages (as root), and names the
# Firebird client library as the embedded one that the data provider loads.
set -euo pipefail
packages="mono-devel libmono-system-windows-forms4.0-cil libmono-system-web-services4.0-cil
  libmono-system-data4.0-cil libmono-system-security4.0-cil xvfb xauth firebird3.0-server-core libfbclient2"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages
fi
lib=$(ldconfig -p | awk '/libfbclient.so.2 /{print $NF; exit}')
ln -sf "$lib" /usr/lib/libfbembed.so
