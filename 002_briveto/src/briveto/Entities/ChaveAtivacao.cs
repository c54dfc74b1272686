/*
 * Holds the details sent with an activation request and checks a key's format before sending.
 * validarChave is static, so a key can be checked without an instance; it returns false for null
 * or empty input.
 */
using System;
using System.Text.RegularExpressions;

namespace briveto.Entities
{
    public class ChaveAtivacao
    {
        public string chaveDca { get; set; }
        public string enderecoIP { get; set; }
        public string hostName { get; set; }
        public string sistemaOperacional { get; set; }
        public string nomeContato { get; set; }
        public string versaoDCA { get; set; }
        public string telefoneContato { get; set; }
        public string informacaoReferencia { get; set; }
        /// <summary>
        /// Validar se caracteris da chave esta aderente com a expressao
        /// </summary>
        /// <returns></returns>
        public static bool validarChave(string data)
        {
            //Chave a ser validada antes de enviar
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }
            else
            {
                // A key needs two characters that are each D or B, then fourteen digits, then
                // three dash-separated groups of one to ten digits; for example,
                // DB12345678901234-1-22-333 matches. The pattern has no anchors, so extra text
                // before or after a match still passes.
                Regex rx = new Regex(@"(?<revenda>[DB]{2}[0123456789]{14})-(?<empresa>[0123456789]{1,10})-(?<cliente>[0123456789]{1,10})-(?<index>[0123456789]{1,10})");

                if (rx.IsMatch(data))
                {
                    string[] word = data.Split('-');
                    if (word != null)
                    {
                        if (word.Length != 0)
                        {
                        }
                    }

                    return true;
                }
                else return false;
            }
        }
    }
}
