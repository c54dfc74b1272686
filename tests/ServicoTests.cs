/*
 * Runs the collector service as a real process under mono-service and checks what it sends to the
 * local web service and what it writes to its own log. The ServicoEmExecucao fixture writes fresh
 * ini files and sets the web service's reply to "disabled". It then starts the service once and
 * waits for the service-start request before switching the reply to "recovery". Tests read the web
 * service's request log through Requisicoes, which skips lines written before the start and keeps
 * only bodies carrying this run's installation key. ServicoTests share that one fixture through
 * IClassFixture, and OrdemPorNome runs A, B and C in name order because C stops the service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using briveto.Entities;
using briveto.Servicos;
using Newtonsoft.Json.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace collector.Tests
{
    /// <summary>
    /// O serviço lorrimex-service-collector.exe ligado pelo comando do README (mono-service) na
    /// pasta dos testes, com as configurações de stubs/ (web service substituto em 127.0.0.1:8090,
    /// impressoras A e B, 127.0.0.3 silencioso, intervaloLeitura=1). O web service responde
    /// "service-collect-disabled" ao service-start e "service-collect-recovery" depois: o 1º ciclo
    /// coleta e grava STATUS-DCA false, o 2º só informa o status e reativa. Uma só partida.
    /// </summary>
    public class ServicoEmExecucao : IDisposable
    {
        /// <summary>
        /// ArquivosIni.Pasta may end in '/'. Trimming it keeps the "-l:" + Pasta + "/..." string
        /// below free of a doubled separator.
        /// </summary>
        public static readonly string Pasta = ArquivosIni.Pasta.TrimEnd('/');
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Pasta, "..", "..", "stubs"));
        /// <summary>
        /// Each line of this log is one JSON object per request received; Requisicoes reads its
        /// "action" and "corpo" fields.
        /// </summary>
        public static readonly string LogWebservice = Path.Combine(Stubs, "webservice", "run", "requisicoes.log");
        public static readonly string LogServico = Path.Combine(Pasta, "lorrimex-service-collector.txt");
        /// <summary>
        /// The text written here selects the reply the web service gives to status reports. The
        /// constructor and Dispose rewrite it.
        /// </summary>
        private static readonly string comando = Path.Combine(Stubs, "webservice", "run", "comando");
        /// <summary>
        /// Written as the installation key. Requisicoes keeps only request bodies containing it, so
        /// requests from other tests or earlier runs are ignored.
        /// </summary>
        private const string chave = "testes-servico";
        /// <summary>
        /// Number of log lines present before this run. It must be read before the service starts,
        /// or this run's first requests would be counted as old and skipped.
        /// </summary>
        private readonly int linhasAntes;
        /// <summary>
        /// Byte offset of the service log before this run, or 0 when the log does not exist yet.
        /// TextoLogServico seeks here so it reads only this run's output.
        /// </summary>
        private readonly long logAntes;

        public ServicoEmExecucao()
        {
            // Removes leftover ini files so the service starts only from the configuration written
            // below.
            ArquivosIni.Apagar();
            // Copies the app ini from stubs and replaces the placeholder with the absolute path of
            // the SNMPv3 engine script.
            File.WriteAllText(Path.Combine(Pasta, "lorrimex-app-collector.ini"), File.ReadAllText(Path.Combine(Stubs, "lorrimex-app-collector.ini"))
                .Replace("@PASTA_PROGRAMA@/colectorV3Python", Path.Combine(Stubs, "motor-snmpv3", "colectorV3Python")));
            new Configurador().setChaveInstalacao(chave);
            File.Copy(Path.Combine(Stubs, "list-hosts.ini"), Path.Combine(Pasta, "list-hosts.ini"));
            linhasAntes = File.ReadAllLines(LogWebservice).Length;
            logAntes = File.Exists(LogServico) ? new FileInfo(LogServico).Length : 0;
            // Set before the start so that the reply to service-start is
            // "service-collect-disabled".
            File.WriteAllText(comando, "service-collect-disabled\n");
            // The lock file passed with -l is where Dispose and test C read the service's process
            // id.
            Process.Start(new ProcessStartInfo("mono-service", "-d:" + Pasta + " -l:" + Pasta + "/lorrimex-service-collector.lock lorrimex-service-collector.exe") { UseShellExecute = false }).WaitForExit();
            // Waits up to 30 s for the service-start request, which counts as one updateDca. Only
            // then does the reply switch to recovery, so it applies from the first cycle on.
            Requisicoes(1, 30);
            File.WriteAllText(comando, "service-collect-recovery\n");
        }

        /// <summary>
        /// As requisições deste serviço (as que levam a sua chave de instalação) recebidas pelo web
        /// service desde a partida, esperando (até segundos)
        /// que haja ao menos n relatórios de status (updateDca); o service-start conta como 1.
        /// </summary>
        public List<JObject> Requisicoes(int n, int segundos)
        {
            // s counts one-second polls. With segundos = 0 the log is read once and returned
            // without sleeping, as test C does with Requisicoes(0, 0).
            for (int s = 0; ; s++)
            {
                // The whole log is reread on every poll. Every line after linhasAntes must be
                // valid JSON, or JObject.Parse throws.
                List<JObject> lidas = File.ReadAllLines(LogWebservice).Skip(linhasAntes).Select(JObject.Parse)
                    .Where(r => ((string)r["corpo"]).Contains(chave)).ToList();
                // Returns every matching request, not just updateDca, even when time runs out. For
                // example, n = 2 returns start, collection and report requests once the second
                // updateDca arrives.
                if (lidas.Count(r => (string)r["action"] == "updateDca") >= n || s >= segundos)
                {
                    return lidas;
                }
                Thread.Sleep(1000);
            }
        }

        public string TextoLogServico()
        {
            // FileShare.ReadWrite allows opening the log while the running service still has it
            // open for writing.
            using (FileStream arquivo = new FileStream(LogServico, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                arquivo.Seek(logAntes, SeekOrigin.Begin);
                return new StreamReader(arquivo).ReadToEnd();
            }
        }

        public void Dispose()
        {
            string arquivoLock = Path.Combine(Pasta, "lorrimex-service-collector.lock");
            if (File.Exists(arquivoLock))
            {
                // Sends kill's default signal to the pid stored in the lock file. The 3 s sleep
                // gives the service time to stop before its ini files are deleted.
                Process.Start(new ProcessStartInfo("kill", File.ReadAllText(arquivoLock).Trim()) { UseShellExecute = false }).WaitForExit();
                Thread.Sleep(3000);
            }
            // Restores the plain "service-collect" reply so later users of the web service get
            // normal answers.
            File.WriteAllText(comando, "service-collect\n");
            ArquivosIni.Apagar();
        }
    }

    /// <summary>
    /// Ordena os testes de uma classe pelo nome do método.
    /// </summary>
    public class OrdemPorNome : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Sorting by method name is what makes the A_, B_ and C_ prefixes set the run order.
            return testCases.OrderBy(t => t.TestMethod.Method.Name);
        }
    }

    /// <summary>
    /// O serviço sob mono-service contra os stand-ins (stubs/iniciar.sh start já executado). A
    /// parada (GerenciadorServicos) vem por último: os testes correm em ordem de nome.
    /// </summary>
    [TestCaseOrderer("collector.Tests.OrdemPorNome", "collector.Tests")]
    public class ServicoTests : IClassFixture<ServicoEmExecucao>
    {
        private readonly ServicoEmExecucao servico;

        public ServicoTests(ServicoEmExecucao servico)
        {
            this.servico = servico;
        }

        private static string Status(JObject requisicao)
        {
            // The logged "corpo" is itself a JSON string, so it is parsed a second time to read
            // "status".
            return (string)JObject.Parse((string)requisicao["corpo"])["status"];
        }

        [Fact]
        public void A_CicloEnviaImpressoraAHomologaBERegistraEnderecoSilencioso()
        {
            // Two updateDca reports: service-start plus the first cycle's report.
            List<JObject> requisicoes = servico.Requisicoes(2, 150);

            Assert.Equal("service-start", Status(requisicoes[0]));
            // Single also fails if a later cycle sent another insertColeta, which B shows the
            // second cycle does not do.
            JObject coleta = JObject.Parse((string)requisicoes.Single(r => (string)r["action"] == "insertColeta")["corpo"]);
            Assert.Equal("127.0.0.1", (string)coleta["enderecoIp"]);
            Assert.Equal("4100", (string)coleta["idModelo"]);
            JObject dados = (JObject)coleta["dados"];
            Assert.Equal("48213", (string)dados["contadorTotal"]);
            Assert.Equal("LXA4100SN0042", (string)dados["numeroserie"]);
            Assert.Equal("LORRIMEX Laser 4100", (string)dados["modelo"]);
            Assert.Equal("73", (string)dados["nivelToner"]);
            // Uptime changes between runs, so only its sign is checked.
            Assert.True(long.Parse((string)dados["sysuptime"]) > 0);
            Assert.Equal("00 1B 44 11 3A B7", (string)dados["macaddress"]);
            Assert.Equal("Sala de Impressao - Andar 2", (string)dados["syslocation"]);
            Assert.Equal(new[] { "8", "1101" }, coleta["erros"].Select(e => (string)e["prtAlertCode"]));
            Assert.DoesNotContain(requisicoes, r => (string)r["action"] == "insertColetaTexto");
            // Printer B's model is unknown, so a homologation request is sent with the body
            // key#model#address.
            Assert.Equal("testes-servico#Impressora Desconhecida B200#127.0.0.2", (string)requisicoes.Single(r => (string)r["action"] == "cadastrarHomologacao")["corpo"]);
            // Index 1 skips the service-start report (index 0) and reads the first cycle's report.
            JObject relatorio = JObject.Parse((string)requisicoes.Where(r => (string)r["action"] == "updateDca").ElementAt(1)["corpo"]);
            Assert.Equal(3, (int)relatorio["range"]);
            Assert.Equal(2, (int)relatorio["totalModelos"]);
            string log = servico.TextoLogServico();
            Assert.Contains("Processando endereço : 127.0.0.3", log);
            Assert.Contains("Não obteve resposta porta 161", log);
        }

        [Fact]
        public void B_ComandoDesativadoSoInformaStatusNoCicloSeguinteERecuperacaoReativa()
        {
            // Waits for the first cycle whether or not A ran. The disabled reply to service-start
            // has already made the service write STATUS-DCA false.
            servico.Requisicoes(2, 150);
            Assert.False(new Configurador().getBooleanValor("SERVICE-COLLECTOR", "STATUS-DCA"));

            List<JObject> requisicoes = servico.Requisicoes(3, 150);

            // Drops everything up to and including the first body containing "range", which is the
            // first cycle's report. For example, [start, insertColeta, cadastrarHomologacao,
            // report, recovery] leaves [recovery], so the second cycle must have sent only one
            // updateDca.
            List<JObject> segundoCiclo = requisicoes.SkipWhile(r => !((string)r["corpo"]).Contains("range")).Skip(1).ToList();
            Assert.Equal(new[] { "updateDca" }, segundoCiclo.Select(r => (string)r["action"]));
            Assert.Equal("service-collect-recovery", Status(segundoCiclo[0]));
            Assert.Contains("COLETOR FOI DESATIVADO REMOTAMENTE", servico.TextoLogServico());
            Assert.True(new Configurador().getBooleanValor("SERVICE-COLLECTOR", "STATUS-DCA"));
        }

        [Fact]
        public void C_GerenciadorServicosMostraEPara()
        {
            GerenciadorServicos gerenciador = new GerenciadorServicos();
            string pid = File.ReadAllText(Path.Combine(ServicoEmExecucao.Pasta, "lorrimex-service-collector.lock")).Trim();

            PCServicos rodando = gerenciador.statusServico("lorrimex-service-collector");
            Assert.Equal("lorrimex-service-collector", rodando.getNome());
            Assert.Equal("Running", rodando.getStatus());
            Assert.Equal(pid, rodando.getProcessId());
            // The controller service is not running, so statusServico returns an object whose name
            // is null.
            Assert.Null(gerenciador.statusServico("lorrimex-service-controller").getNome());

            // Task.Run with a timed Wait turns a hanging stop into a test failure instead of a
            // blocked run.
            Assert.True(Task.Run(() => gerenciador.stopService("lorrimex-service-collector")).Wait(30000));
            Assert.True(Task.Run(() => gerenciador.stopService("lorrimex-service-controller")).Wait(5000));

            Assert.Equal("Stopped", gerenciador.statusServico("lorrimex-service-collector").getStatus());
            // After the stop, the last request logged for this key must carry the status
            // service-stop.
            Assert.Equal("service-stop", Status(servico.Requisicoes(0, 0).Last()));
        }
    }
}
