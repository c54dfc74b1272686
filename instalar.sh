#!/usr/bin/env bash
# Instala o que compilar, executar e testar o coletor pedem numa máquina Debian nova
# (Mono, Xvfb, snmpd e pysnmp dos substitutos) e restaura os pacotes NuGet.
set -eu
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v mono-service >/dev/null || ! command -v Xvfb >/dev/null \
   || ! command -v snmpd >/dev/null || ! /usr/bin/python3 -c 'import pysnmp' 2>/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends \
    mono-complete xvfb xauth snmpd snmp python3 python3-pysnmp4 curl >/dev/null
fi
dotnet restore collector.sln
