#!/bin/bash
# Starts the program here: Xvfb (when there is no DISPLAY), MariaDB with db/, the stand-ins in
# stubs/ (e-invoice integrator + SMS + SMTP, store back ends, UTS, PBX), then the program signed in
# with the given user, password and company code (default: admin admin demo).
set -e
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
  pgrep -x Xvfb >/dev/null || (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
  export DISPLAY=:99
fi
db/mariadb-baslat.sh
for p in src stubs/EntegratorServisi stubs/ETicaretServisi stubs/UTSServisi stubs/SanalSantralServisi; do
  dotnet build "$p" -v q -nologo >/dev/null
done
bas() { pgrep -f "$1.exe" >/dev/null || (mono "stubs/$1/bin/Debug/net48/$1.exe" "${@:2}" >"/tmp/elnovan-$1.log" 2>&1 &); }
bas EntegratorServisi
bas ETicaretServisi 8090
bas UTSServisi http://127.0.0.1:8087/
# A call reaches the PBX stand-in as a line "<telefonNo> <caller>" appended to /tmp/elnovan-santral.in.
touch /tmp/elnovan-santral.in
pgrep -f SanalSantralServisi.exe >/dev/null || (tail -f /tmp/elnovan-santral.in | mono stubs/SanalSantralServisi/bin/Debug/net48/SanalSantralServisi.exe 8443 >/tmp/elnovan-SanalSantralServisi.log 2>&1 &)
# The program's remote addresses are settings: point them at the stand-ins for this run.
CONFIG=src/bin/Debug/net48/Csharp_Elnovan_Muhasebe.exe.config
ayar() { sed -i "/<setting name=\"$1\"/{n;s#<value>.*</value>#<value>$2</value>#}" "$CONFIG"; }
ayar ETicaretApiAdresi http://127.0.0.1:8090/eticaret/
ayar EntegraApiAdresi http://127.0.0.1:8090/entegra/
ayar StockMountApiAdresi http://127.0.0.1:8090/stockmount/api/
ayar UTSServisAdresi http://127.0.0.1:8087/
ayar EpostaSunucu 127.0.0.1
ayar EpostaPort 2525
cd src/bin/Debug/net48
LANG=tr_TR.UTF-8 MONO_IOMAP=all exec mono Csharp_Elnovan_Muhasebe.exe "${1:-admin}" "${2:-admin}" "${3:-demo}"
