using Newtonsoft.Json;
using System;

namespace Providers
{
    public class ParametrosColeta
    {
        private string chave;
        private string valor;

        /// <summary>
        /// The constructor stores values untrimmed. Setters trim, and toString trims again, so
        /// output is identical either way.
        /// </summary>
        public ParametrosColeta(string chave, string valor)
        {
            this.chave = chave;
            this.valor = valor;
        }

        public string Chave
        {
            get { return chave;  }
            // Assigning null throws, because Trim is called on value.
            set { chave = value.Trim();  }
        }

        public string Valor
        {
            get { return valor; }
            set { valor = value.Trim(); }
        }

        public string toString(bool criptografar = false)
        {
            // The value is read from the device, so it is written as a JSON string: a quote or a
            // backslash in it is escaped.
            return "\"" + chave.Trim() + "\":" + JsonConvert.ToString(valor.Trim());
        }

    }
}
