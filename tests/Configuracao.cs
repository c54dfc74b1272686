using Xunit;

// Os testes compartilham os arquivos INI da pasta base do processo: nada corre em paralelo.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
