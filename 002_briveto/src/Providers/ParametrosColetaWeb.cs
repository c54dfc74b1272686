using System;

namespace Providers
{
    /// <summary>
    /// Same fields as ParametrosWeb plus valorColetado. The constructor keeps all five as given.
    /// </summary>
    public class ParametrosColetaWeb
    {
        public string chave { get; set; }
        public string valor { get; set; }
        public string url { get; set; }
        public string conversao { get; set; }
        public string valorColetado { get; set; }

        public ParametrosColetaWeb(string chave, string valor, string url, string conversao, string valorColetado)
        {
            this.chave = chave;
            this.valor = valor;
            this.url = url;
            this.conversao = conversao;
            this.valorColetado = valorColetado;
        }

        /// <summary>
        /// Trims chave, valor, url and conversao, so none of them may be null. Writes the chave:valor
        /// pair followed by the url and conversao pairs; valorColetado is not written.
        /// </summary>
        public string toString(bool criptografar = false)
        {
            return "\"" + chave.Trim() + "\":\"" + valor.Trim() + "\"" + ",\"url\":\"" + url.Trim() + "\"" + ",\"conversao\":\"" + conversao.Trim() + "\"";
        }
    }
}
