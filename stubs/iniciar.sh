#!/bin/sh
# Inicia/para os stand-ins de um ensaio: as impressoras (impressoras/impressoras.sh), o web
# service de teste (webservice/servidor.py em 127.0.0.1:8090) e copia para a pasta do programa
# (padrão ../bin) as configurações (lorrimex-app-collector.ini, list-hosts.ini) e os programas
# stand-in (engine SNMPv3 colectorV3Python, lorrimex-collector-webbrowser.exe).
# Configurações já gravadas na pasta não são trocadas, a não ser com -f.
# Uso: iniciar.sh start [pasta-do-programa] [-f] | stop
DIR=$(cd "$(dirname "$0")" && pwd)
RUN="$DIR/webservice/run"
PORTA=8090

parar()
{
    if [ -f "$RUN/servidor.pid" ]; then
        kill "$(cat "$RUN/servidor.pid")" 2>/dev/null
        rm -f "$RUN/servidor.pid"
    fi
}

case "$1" in
start)
    PASTA="$DIR/../bin"
    FORCAR=
    for argumento in "$2" "$3"; do
        case "$argumento" in
        -f) FORCAR=1 ;;
        "") ;;
        *) PASTA="$argumento" ;;
        esac
    done
    mkdir -p "$PASTA" && PASTA=$(cd "$PASTA" && pwd)
    "$DIR/impressoras/impressoras.sh" start || exit 1
    parar
    mkdir -p "$RUN"
    : >"$RUN/requisicoes.log"
    nohup /usr/bin/python3 "$DIR/webservice/servidor.py" $PORTA >"$RUN/servidor.out" 2>&1 &
    echo $! >"$RUN/servidor.pid"
    for arquivo in lorrimex-app-collector.ini list-hosts.ini; do
        if [ -n "$FORCAR" ] || [ ! -f "$PASTA/$arquivo" ]; then
            sed "s|@PASTA_PROGRAMA@|$PASTA|" "$DIR/$arquivo" >"$PASTA/$arquivo"
        fi
    done
    cp "$DIR/motor-snmpv3/colectorV3Python" "$PASTA/colectorV3Python"
    if [ -f "$DIR/../bin/lorrimex-collector-webbrowser.exe" ] && [ "$PASTA" != "$(cd "$DIR/../bin" && pwd)" ]; then
        cp "$DIR/../bin/lorrimex-collector-webbrowser.exe" "$PASTA/"
    fi
    # Espera o web service atender
    for i in 1 2 3 4 5 6 7 8 9 10; do
        if curl -s -o /dev/null "http://127.0.0.1:$PORTA/"; then
            exit 0
        fi
        sleep 0.5
    done
    echo "iniciar: web service não respondeu em 127.0.0.1:$PORTA" >&2
    exit 1
    ;;
stop)
    parar
    "$DIR/impressoras/impressoras.sh" stop
    ;;
*)
    echo "uso: $0 start [pasta-do-programa] [-f] | stop" >&2
    exit 2
    ;;
esac
