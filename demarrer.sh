#!/bin/sh
# Construit ConsulteurPdT, installe le fichier de paramètres s'il manque, puis lance le programme
# sous Mono depuis son dossier de sortie (où il cherche ses fichiers), l'imprimante PDF prête.
set -e
cd "$(dirname "$0")"
dotnet build src/ConsulteurPdT.csproj -v q -nologo
dossier=/usr/share/Sybeno/Consulteur_PDT
mkdir -p "$dossier/Temp"
[ -f "$dossier/ConsulteurPdT.exe.config" ] || cp src/bin/Debug/Parametres.config "$dossier/ConsulteurPdT.exe.config"
./tests/imprimante.sh
# Locale française sur un octet : Encoding.Default y est Windows-1252, comme sous un Windows français.
locale -a | grep -qx fr_FR.iso88591 || localedef -i fr_FR -f ISO-8859-1 fr_FR.ISO-8859-1
cd src/bin/Debug
LANG=fr_FR.ISO-8859-1 MONO_IOMAP=all exec mono ConsulteurPdT.exe "$@"
