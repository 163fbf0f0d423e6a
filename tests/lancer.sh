#!/bin/bash
# Construit et lance les tests sous Xvfb et Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
xvfb-run -a env MONO_IOMAP=all dotnet test tests/ConsulteurPdT.Tests --blame-hang-timeout 120s
