/*
 * Plain holder for a machine's key, host, address, contact details and notes; the empty
 * constructor leaves every property null until set.
 */
namespace briveto.Entities
{
    public class DadosDca
    {
        public string chaveAtivacao { get; set; }
        public string hostName { get; set; }
        public string enderecoIP { get; set; }
        public string nomeContato { get; set; }
        public string telefoneContato { get; set; }
        public string sistemaOperacional { get; set; }
        public string observacoes { get; set; }

        public DadosDca()
        {

        }

    }


}
