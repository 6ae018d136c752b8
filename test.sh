#!/usr/bin/env bash
# Construye, arranca el back-end de prueba y el sitio, corre las pruebas (tests/) y lo detiene todo.
set -eu
. "$(dirname "$0")/host/comun.sh"
instalar
construir tests/Tests.csproj
arrancar
consola=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
mono "$consola" "$RAIZ/tests/bin/Tests.dll" -parallel none -noshadow -xml "$TRABAJO/resultados.xml" "$@"
python3 - "$TRABAJO/resultados.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
total, fallos = int(a.get('total')), int(a.get('failed')) + int(a.get('errors'))
print(f"{total - fallos - int(a.get('skipped'))} passed, {fallos} failed")
sys.exit(1 if fallos or total == 0 else 0)
PY
