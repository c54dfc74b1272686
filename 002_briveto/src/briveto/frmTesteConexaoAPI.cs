/*
 * Tests the webservice connection when the dialog first appears and again on each click of Testar.
 * Each test reads the settings from Configurador, shows the URL that getResponseAPI calls, probes
 * the TCP port, and then shows the webservice's answer. Settings are fetched again on every test.
 */
using briveto.Entities;
using briveto.Servicos;
using Providers;
using System;
using System.Windows.Forms;

namespace briveto
{
    public partial class frmTesteConexaoAPI : Form
    {
        private Configurador configurador;
        private WebServiceController webService;

        public frmTesteConexaoAPI()
        {
            InitializeComponent();
            this.configurador = new Configurador();
            this.webService = new WebServiceController();
        }

        private void frmTesteConexaoAPI_Shown(object sender, EventArgs e)
        {
            testarConexao();
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            testarConexao();
        }

        /// <summary>
        /// Usa o mesmo endpoint que getResponseAPI: o secundário quando a redundância está ativa.
        /// </summary>
        private void testarConexao()
        {
            Cursor.Current = Cursors.WaitCursor;
            Configuracoes config = configurador.getConfiguracoes();
            // The address and the port are chosen from the same redundancia flag, so they always
            // belong to the same endpoint.
            string endereco = config.redundancia ? config.enderecoEndPoint2 : config.enderecoEndPoint;
            int porta = config.redundancia ? config.portaEndPoint2 : config.portaEndPoint;

            lblUrl.Text = config.redundancia ? config.protocoloEndPoint2 + endereco + ":" + porta.ToString() + config.baseUrl2 + "getResponseAPI" : config.protocoloEndPoint + endereco + ":" + porta.ToString() + config.baseUrl + "getResponseAPI";
            lblPortaTcp.Text = webService.checarPortaTCP(endereco, porta) ? "Porta " + porta.ToString() + " respondendo" : "Porta " + porta.ToString() + " sem resposta";
            // The port label is repainted now because the webservice call below blocks the UI
            // thread until the handler returns.
            lblPortaTcp.Refresh();

            string retorno = webService.getResponseAPI(config, true);
            // A null or empty answer shows as a message instead of a blank box.
            txtResposta.Text = string.IsNullOrEmpty(retorno) ? "Sem resposta do webservice" : retorno;
            Cursor.Current = Cursors.Default;
        }
    }
}
