/*
 * Pairs a model key with its raw JSON text; the constructor stores both unchanged and does not
 * validate them.
 */
namespace briveto.Entities
{
    public class ParametrosModelo
    {
        public string chaveModelo { get; set; }

        public string jsonText { get; set; }
        public ParametrosModelo(string chave, string jsonText)
        {
            chaveModelo = chave;
            this.jsonText = jsonText;
        }
    }
}
