/*
 * Pairs a description with an address; the constructor stores both arguments as given, null
 * included.
 */
namespace briveto.Entities
{
    public class Homologavel
    {
        public string descricao { get; set; }
        public string endereco { get; set; }

        public Homologavel(string descricao, string endereco)
        {
            this.descricao = descricao;
            this.endereco = endereco;
        }
    }
}
