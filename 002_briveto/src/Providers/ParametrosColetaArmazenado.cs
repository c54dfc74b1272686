/*
 * Pairs a modelo string with a data string, both stored by the constructor exactly as given.
 */
namespace Providers
{
    using System.Windows.Forms;

    public class ParametrosColetaArmazenado
    {
        public string modelo { get; set; }

        public string data { get; set; }

        public ParametrosColetaArmazenado(string modelo, string data)
        {
            this.modelo = modelo;
            this.data = data;
        }

        

    }
}
