#!/bin/bash
# Installe ce qui manque (Mono, Xvfb, libgdiplus, gcc, CUPS), construit et lance les tests sous Xvfb et Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v cupsd >/dev/null || ! command -v gcc >/dev/null; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb xauth libgdiplus cups cups-pdf gcc
fi
./tests/imprimante.sh
xvfb-run -a env LANG=fr_FR.UTF-8 DOTNET_CLI_UI_LANGUAGE=en MONO_IOMAP=all \
  dotnet test tests/ConsulteurPdT.Tests --blame-hang-timeout 120s | tee /tmp/consulteur-tests.log
# Ligne de bilan lisible par la CI : « N passed, N failed ».
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' /tmp/consulteur-tests.log
