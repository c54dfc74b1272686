#!/usr/bin/python3
# Stand-in para o web service da empresa (servidor que não se tem aqui), escrito a partir de
# Providers.WebServiceController: responde aos POSTs em <protocolo><endereço>:<porta><baseUrl><action>
# com qualquer corpo (formulário, JSON, text/plain), grava cada requisição (action e corpo, como
# recebido) em run/requisicoes.log (uma linha JSON por requisição) e responde:
#   getParametrosModelo          -> parâmetros do modelo (modelos.json) no formato de
#                                   parserContainerParametros(string), ou vazio se desconhecido
#   insertColeta, insertColetaTexto, cadastrarHomologacao, notificarErroHomologacao, liberarDca -> T
#   updateDca                    -> o comando do arquivo run/comando (padrão service-collect)
#   getResponseAPI               -> ONLINE
#   ativarDca                    -> recusa sempre (servidor de licenças), JSON lido como JsonResponse
# Uso: servidor.py [porta]   (padrão 8090, só em 127.0.0.1)
import base64
import datetime
import json
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

PASTA = os.path.dirname(os.path.abspath(__file__))
RUN = os.path.join(PASTA, "run")
LOG = os.path.join(RUN, "requisicoes.log")
COMANDO = os.path.join(RUN, "comando")
MODELOS = os.path.join(PASTA, "modelos.json")
trava = threading.Lock()


def b64(texto):
    return base64.b64encode(texto.encode("utf-8")).decode("ascii")


def parametrosModelo(modelo):
    """idModelo:<id>#<chave>:<oid>|...#<chave>:<XPath Base64>:<url Base64>:<conversão>|..."""
    with open(MODELOS, encoding="utf-8") as arquivo:
        dados = json.load(arquivo).get(modelo.strip())
    if not isinstance(dados, dict):
        return ""
    partes = ["idModelo:" + dados["idModelo"], "|".join(c + ":" + o for c, o in dados["snmp"])]
    if dados.get("web"):
        partes.append("|".join(w["chave"] + ":" + b64(w["xpath"]) + ":" + b64(w["url"]) + ":" + w["conversao"]
                               for w in dados["web"]))
    return "#".join(partes)


def comandoOperador():
    with open(COMANDO, encoding="utf-8") as arquivo:
        return arquivo.read().strip()


RECUSA_ATIVACAO = json.dumps({"Status": "F",
                              "Mensagem": "Chave de ativação recusada pelo servidor de licenças.",
                              "Payload": None}, ensure_ascii=False)

RESPOSTAS = {
    "getParametrosModelo": parametrosModelo,
    "insertColeta": lambda corpo: "T",
    "insertColetaTexto": lambda corpo: "T",
    "cadastrarHomologacao": lambda corpo: "T",
    "notificarErroHomologacao": lambda corpo: "T",
    "liberarDca": lambda corpo: "T",
    "updateDca": lambda corpo: comandoOperador(),
    "getResponseAPI": lambda corpo: "ONLINE",
    "ativarDca": lambda corpo: RECUSA_ATIVACAO,
}


class Requisicao(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def lerCorpo(self):
        if "chunked" in self.headers.get("Transfer-Encoding", "").lower():
            corpo = b""
            while True:
                tamanho = int(self.rfile.readline().split(b";")[0], 16)
                if tamanho == 0:
                    self.rfile.readline()
                    return corpo
                corpo += self.rfile.read(tamanho)
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length", 0)))

    def do_POST(self):
        endereco = urlsplit(self.path)
        action = endereco.path.rstrip("/").rsplit("/", 1)[-1]
        corpo = self.lerCorpo().decode("utf-8", errors="replace")
        with trava:
            with open(LOG, "a", encoding="utf-8") as log:
                log.write(json.dumps({"hora": datetime.datetime.now().isoformat(timespec="seconds"),
                                      "action": action, "query": endereco.query,
                                      "contentType": self.headers.get("Content-Type", ""),
                                      "corpo": corpo}, ensure_ascii=False) + "\n")
        if action not in RESPOSTAS:
            self.responder(404, "action desconhecida: " + action)
            return
        self.responder(200, RESPOSTAS[action](corpo))

    def responder(self, status, texto):
        dados = texto.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def log_message(self, formato, *args):
        pass


if __name__ == "__main__":
    os.makedirs(RUN, exist_ok=True)
    if not os.path.exists(COMANDO):
        with open(COMANDO, "w", encoding="utf-8") as arquivo:
            arquivo.write("service-collect\n")
    porta = int(sys.argv[1]) if len(sys.argv) > 1 else 8090
    ThreadingHTTPServer(("127.0.0.1", porta), Requisicao).serve_forever()
