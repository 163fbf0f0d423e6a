#!/bin/bash
# Installe ce qui manque (Mono, Xvfb, libgdiplus, gcc, CUPS, locale fr_FR.ISO-8859-1), construit et lance les tests sous Xvfb et Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v cupsd >/dev/null || ! command -v gcc >/dev/null \
   || [ ! -e /usr/share/i18n/locales/fr_FR ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb xauth libgdiplus cups cups-pdf gcc locales
fi
# Locale française sur un octet : Encoding.Default y est Windows-1252, comme sous un Windows français.
locale -a | grep -qx fr_FR.iso88591 || localedef -i fr_FR -f ISO-8859-1 fr_FR.ISO-8859-1
./tests/imprimante.sh
xvfb-run -a env LANG=fr_FR.ISO-8859-1 DOTNET_CLI_UI_LANGUAGE=en MONO_IOMAP=all \
  dotnet test tests/ConsulteurPdT.Tests --blame-hang-timeout 120s | tee /tmp/consulteur-tests.log
# Ligne de bilan lisible par la CI : « N passed, N failed ».
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' /tmp/consulteur-tests.log
