/*
 * Holds one web-collected key and value with its url and conversion; toString writes only the key
 * and value, as one JSON pair.
 */
using briveto.Security;
using System;

namespace Providers
{
    public class ParametrosWeb
    {
        public string chave { get; set; }
        public string valor { get; set; }
        public string url { get; set; }
        public string conversao { get; set; }

        /// <summary>
        /// valorColetado is accepted but not stored.
        /// </summary>
        public ParametrosWeb(string chave, string valor, string url, string conversao, string valorColetado)
        {
            this.chave = chave;
            this.valor = valor;
            this.url = url;
            this.conversao = conversao;
        }

        public string toString(bool criptografar = false)
        {
            if (criptografar)
            {
                // With criptografar true, the trimmed value is replaced by what
                // Criptografia.CriptoTo64 returns.
                return "\"" + chave.Trim() + "\":\"" + Criptografia.CriptoTo64(valor.Trim()) + "\"";
            }
            else
            {
                return "\"" + chave.Trim() + "\":\"" + valor.Trim() + "\"";
            }
        }
    }
}
