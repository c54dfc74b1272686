using briveto.Entities;
using briveto.Servicos;
using Newtonsoft.Json;
using Providers;
using System;
using System.Windows.Forms;

namespace briveto
{
    public partial class FRMAtivaDca : Form
    {
        private Configuracoes configuracoes;
        private Configurador configurador;
        private WebServiceController webService;

        /// <summary>
        /// Recebe as configurações do formulário principal; uma ativação aceita grava as chaves
        /// no arquivo e no mesmo objeto, que o chamador continua usando.
        /// </summary>
        public FRMAtivaDca(ref Configuracoes configuracoes)
        {
            InitializeComponent();
            this.configuracoes = configuracoes;
            this.configurador = new Configurador();
            this.webService = new WebServiceController();
            this.Text = (!configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR") + " - Ativar DCA";

            // Dados da máquina enviados junto com a chave: o nome e o IP gravados nas
            // configurações, ou os da própria máquina quando estão vazios.
            lblHostName.Text = string.IsNullOrEmpty(configuracoes.hostName) ? Environment.MachineName : configuracoes.hostName;
            lblEnderecoIp.Text = string.IsNullOrEmpty(configuracoes.enderecoIp) ? webService.getIPHostName(lblHostName.Text) : configuracoes.enderecoIp;
            lblSistemaOperacional.Text = Environment.OSVersion.ToString();
            lblVersaoDca.Text = configuracoes.versaoDCA;
        }

        /// <summary>
        /// Uma chave fora do formato não é enviada. A resposta do webservice é um JsonResponse:
        /// somente Status "T" grava a chave de instalação (Payload) e a chave de ativação; a
        /// Mensagem é mostrada em qualquer caso.
        /// </summary>
        private void btnAtivar_Click(object sender, EventArgs e)
        {
            if (!ChaveAtivacao.validarChave(txtChaveDca.Text.Trim()))
            {
                MessageBox.Show("Chave de ativação inválida ! Formato: DB00000000000000-0-0-0", this.Text);
                return;
            }

            ChaveAtivacao chave = new ChaveAtivacao();
            chave.chaveDca = txtChaveDca.Text.Trim();
            chave.nomeContato = txtNomeContato.Text;
            chave.telefoneContato = txtTelefoneContato.Text;
            chave.informacaoReferencia = txtInformacaoReferencia.Text;
            chave.hostName = lblHostName.Text;
            chave.enderecoIP = lblEnderecoIp.Text;
            chave.sistemaOperacional = lblSistemaOperacional.Text;
            chave.versaoDCA = lblVersaoDca.Text;

            string retorno = webService.ativarDca(JsonConvert.SerializeObject(chave), configuracoes);

            if (string.IsNullOrEmpty(retorno))
            {
                MessageBox.Show("Não foi possível conectar ao webservice !", this.Text);
                return;
            }

            JsonResponse resposta = null;
            try
            {
                resposta = JsonConvert.DeserializeObject<JsonResponse>(retorno);
            }
            catch (Exception)
            {
            }

            if (resposta == null)
            {
                MessageBox.Show("Resposta inválida do webservice: " + retorno, this.Text);
                return;
            }

            if ("T".Equals(resposta.Status))
            {
                configurador.setChaveInstalacao(resposta.Payload);
                configurador.setStringValor("BASE", "chaveAtivacao", chave.chaveDca);
                configuracoes.chaveInstalacao = resposta.Payload;
                configuracoes.chaveAtivacao = chave.chaveDca;
                MessageBox.Show(resposta.Mensagem, this.Text);
                this.Close();
                return;
            }

            MessageBox.Show(resposta.Mensagem, this.Text);
        }
    }
}
