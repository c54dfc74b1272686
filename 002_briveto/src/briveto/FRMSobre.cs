using briveto.Entities;
using System;
using System.Windows.Forms;

namespace briveto
{
    public partial class FRMSobre : Form
    {
        /// <summary>
        /// O título é o nome da empresa, ou o título genérico quando ele é "GENERIC", como na
        /// janela principal.
        /// </summary>
        public FRMSobre(Configuracoes configuracoes)
        {
            InitializeComponent();
            lblProduto.Text = !configuracoes.nomeEmpresa.Equals("GENERIC") ? configuracoes.nomeEmpresa : "LORRIMEX COLLECTOR DCA";
            this.Text = "Sobre " + lblProduto.Text;
            lblVersao.Text = configuracoes.versaoDCA;
            lblHostName.Text = string.IsNullOrEmpty(configuracoes.hostName) ? Environment.MachineName : configuracoes.hostName;
            lblChaveInstalacao.Text = configuracoes.chaveInstalacao;
        }
    }
}
