# Funciones comunes de start.sh y test.sh: instalar, construir, arrancar y detener el sitio
# (nginx + fastcgi-mono-server4 en http://127.0.0.1:8080/) y el back-end de prueba (puerto 8090).
RAIZ=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
TRABAJO="$RAIZ/.run"
PIDS=()

instalar() {
    if ! command -v mono >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
        apt-get update -q
        DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete mono-fastcgi-server4 nginx-light
    fi
}

construir() {
    for p in src/Web.csproj stubs/Backend/Backend.csproj "$@"; do
        dotnet build "$RAIZ/$p" -nologo -v q || return 1
    done
}

esperar() { # url, segundos
    for _ in $(seq "$2"); do
        curl -s -o /dev/null "$1" && return 0
        sleep 1
    done
    echo "No responde: $1" >&2; return 1
}

arrancar() {
    rm -rf "$TRABAJO"; mkdir -p "$TRABAJO"
    sed "s|RAIZ|$RAIZ|g; s|TRABAJO|$TRABAJO|g" "$RAIZ/host/nginx.conf" > "$TRABAJO/nginx.conf"
    trap detener EXIT
    trap 'exit 130' INT TERM
    (cd "$RAIZ/stubs/Backend/bin" && exec setsid mono Backend.exe) > "$TRABAJO/backend.log" 2>&1 &
    PIDS+=($!)
    (cd "$RAIZ/src" && MONO_IOMAP=all exec setsid fastcgi-mono-server4 /applications=/:"$RAIZ/src/" /socket=tcp:127.0.0.1:9000) > "$TRABAJO/fastcgi.log" 2>&1 &
    PIDS+=($!)
    setsid nginx -p "$TRABAJO" -c "$TRABAJO/nginx.conf" -e "$TRABAJO/nginx-error.log" -g 'daemon off;' > "$TRABAJO/nginx.log" 2>&1 &
    PIDS+=($!)
    esperar http://127.0.0.1:8090/Login 60 && esperar http://127.0.0.1:8080/Usuarios/Login.aspx 120
}

detener() {
    for pid in "${PIDS[@]}"; do kill -- -"$pid" 2>/dev/null || kill "$pid" 2>/dev/null || true; done
    wait 2>/dev/null || true
    PIDS=()
}
