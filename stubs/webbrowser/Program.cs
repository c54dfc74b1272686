// Stand-in para lorrimex-collector-webbrowser.exe (navegador de homologação do fabricante, que não
// se tem aqui). FRMPrincipal.homologaçãoDeModeloToolStripMenuItem_Click o inicia com os endereços
// a homologar unidos por '#'; este programa apenas mostra esses endereços, um por linha.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace webbrowser
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string[] enderecos = string.Join(" ", args).Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);

            Application.EnableVisualStyles();
            Form janela = new Form();
            janela.Text = "Homologação de modelos - " + enderecos.Length.ToString() + " endereço(s)";
            janela.ClientSize = new Size(420, 260);
            janela.StartPosition = FormStartPosition.CenterScreen;
            ListBox lista = new ListBox();
            lista.Dock = DockStyle.Fill;
            lista.Items.AddRange(enderecos);
            janela.Controls.Add(lista);
            Console.WriteLine(string.Join(Environment.NewLine, enderecos));
            Application.Run(janela);
        }
    }
}
