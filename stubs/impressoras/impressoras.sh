#!/bin/sh
# Stand-in para as impressoras (dispositivos): inicia/para um snmpd do Debian por impressora
# (A em 127.0.0.1:161, B em 127.0.0.2:161; 127.0.0.3 fica sem resposta) e a página web
# estática da impressora A em 127.0.0.1:80. Dados em DADOS.md.
# Uso: impressoras.sh start|stop
DIR=$(cd "$(dirname "$0")" && pwd)
RUN=/tmp/impressoras-coletor

parar()
{
    for nome in a b web; do
        if [ -f "$RUN/$nome.pid" ]; then
            kill "$(cat "$RUN/$nome.pid")" 2>/dev/null
            rm -f "$RUN/$nome.pid"
        fi
    done
    sleep 0.5
}

case "$1" in
start)
    parar
    # O snmpd do sistema (pacote Debian) ocupa 127.0.0.1:161: pará-lo pelo serviço.
    if [ -f /run/snmpd.pid ] && kill -0 "$(cat /run/snmpd.pid)" 2>/dev/null; then
        service snmpd stop >/dev/null 2>&1 || kill "$(cat /run/snmpd.pid)"
        sleep 0.5
    fi
    for nome in a b; do
        mkdir -p "$RUN/$nome"
        SNMP_PERSISTENT_DIR="$RUN/$nome" MIBS= snmpd -C -I -smux -c "$DIR/impressora-$nome.conf" \
            -p "$RUN/$nome.pid" -Lf "$RUN/$nome.log" || exit 1
    done
    nohup /usr/bin/python3 -m http.server --bind 127.0.0.1 80 --directory "$DIR/web-a" \
        >"$RUN/web.log" 2>&1 &
    echo $! >"$RUN/web.pid"
    # Espera as duas impressoras responderem
    for i in 1 2 3 4 5 6 7 8 9 10; do
        if snmpget -v1 -c public -t 1 -r 0 127.0.0.1 1.3.6.1.2.1.1.6.0 >/dev/null 2>&1 &&
           snmpget -v1 -c public -t 1 -r 0 127.0.0.2 1.3.6.1.2.1.1.6.0 >/dev/null 2>&1; then
            exit 0
        fi
        sleep 0.5
    done
    echo "impressoras: snmpd não respondeu" >&2
    exit 1
    ;;
stop)
    parar
    ;;
*)
    echo "uso: $0 start|stop" >&2
    exit 2
    ;;
esac
