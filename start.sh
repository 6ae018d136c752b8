#!/usr/bin/env bash
# Construye y arranca el back-end de prueba y el sitio en http://127.0.0.1:8080/, en primer plano.
set -eu
. "$(dirname "$0")/host/comun.sh"
instalar
construir
arrancar
echo "Sitio en http://127.0.0.1:8080/Usuarios/Login.aspx (Ctrl-C para detener)"
wait
