#!/usr/bin/env bash
# Compila as quatro partes e os testes, liga os substitutos (impressoras, webservice) e um
# Xvfb quando não há tela, roda os testes no Mono e fecha com a linha "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build collector.sln -nologo -v q || exit 1
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1024x768x24 >/dev/null 2>&1 &
  XVFB=$!
  export DISPLAY=:97
fi
bash stubs/iniciar.sh start
(cd tests/bin && mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  collector.Tests.dll -noshadow -xml resultado.xml "$@")
rc=$?
bash stubs/iniciar.sh stop
[ -n "${XVFB:-}" ] && kill "$XVFB" 2>/dev/null
total=$(grep -o 'total="[0-9]*"' tests/bin/resultado.xml 2>/dev/null | head -1 | tr -dc 0-9)
falhas=$(grep -o 'failed="[0-9]*"' tests/bin/resultado.xml 2>/dev/null | head -1 | tr -dc 0-9)
erros=$(grep -o 'errors="[0-9]*"' tests/bin/resultado.xml 2>/dev/null | head -1 | tr -dc 0-9)
passou=$(grep -o 'passed="[0-9]*"' tests/bin/resultado.xml 2>/dev/null | head -1 | tr -dc 0-9)
echo "${passou:-0} passed, $(( ${falhas:-0} + ${erros:-0} )) failed"
[ "$rc" -eq 0 ] && [ -n "$total" ]
