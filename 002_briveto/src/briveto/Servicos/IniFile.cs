using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace briveto.Servicos
{
    /// <summary>
    /// Arquivo INI do Windows ([SECAO], chave=valor), lido do disco a cada leitura, pois o
    /// programa e o serviço usam os mesmos arquivos. Como as funções de perfil do Windows, seções
    /// e chaves não distinguem maiúsculas de minúsculas, e uma chave ausente devolve o padrão
    /// ("" quando o padrão é null).
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string pasta, string arquivo)
        {
            path = Path.Combine(pasta, arquivo + ".ini");
        }

        public string IniReadString(string secao, string chave, string padrao)
        {
            string[] linhas = lerLinhas();
            int indice = localizarChave(linhas, secao, chave, out _);

            if (indice < 0)
            {
                return padrao ?? "";
            }

            string valor = linhas[indice].Substring(linhas[indice].IndexOf('=') + 1).Trim();

            if (valor.Length > 1 && valor[0] == '"' && valor[valor.Length - 1] == '"')
            {
                valor = valor.Substring(1, valor.Length - 2);
            }

            return valor;
        }

        public int IniReadInt(string secao, string chave, int padrao)
        {
            int valor;
            return int.TryParse(IniReadString(secao, chave, null), out valor) ? valor : padrao;
        }

        public bool IniReadBool(string secao, string chave, bool padrao)
        {
            string texto = IniReadString(secao, chave, null);
            bool valor;
            int numero;

            if (bool.TryParse(texto, out valor))
            {
                return valor;
            }

            return int.TryParse(texto, out numero) ? numero != 0 : padrao;
        }

        public void IniWriteString(string secao, string chave, string valor)
        {
            string[] lidas = lerLinhas();
            int fimSecao;
            int indice = localizarChave(lidas, secao, chave, out fimSecao);
            List<string> linhas = new List<string>(lidas);
            string linha = chave + "=" + (valor ?? "");

            if (indice >= 0)
            {
                linhas[indice] = linha;
            }
            else if (fimSecao >= 0)
            {
                linhas.Insert(fimSecao, linha);
            }
            else
            {
                linhas.Add("[" + secao + "]");
                linhas.Add(linha);
            }

            File.WriteAllLines(path, linhas.ToArray(), Encoding.Default);
        }

        public void IniWriteInt(string secao, string chave, int valor)
        {
            IniWriteString(secao, chave, valor.ToString());
        }

        public void IniWriteBool(string secao, string chave, bool valor)
        {
            IniWriteString(secao, chave, valor.ToString());
        }

        private string[] lerLinhas()
        {
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.Default) : new string[0];
        }

        /// <summary>
        /// Devolve a linha da chave na seção, ou -1; fimSecao recebe a posição logo após a última
        /// linha não vazia da seção (onde uma chave nova entra), ou -1 se a seção não existe.
        /// </summary>
        private static int localizarChave(string[] linhas, string secao, string chave, out int fimSecao)
        {
            bool dentro = false;
            fimSecao = -1;

            for (int i = 0; i < linhas.Length; i++)
            {
                string linha = linhas[i].Trim();

                if (linha.StartsWith("[") && linha.EndsWith("]"))
                {
                    dentro = string.Equals(linha.Substring(1, linha.Length - 2).Trim(), secao, StringComparison.OrdinalIgnoreCase);
                    if (dentro)
                    {
                        fimSecao = i + 1;
                    }
                }
                else if (dentro && linha.Length > 0)
                {
                    fimSecao = i + 1;
                    int igual = linha.IndexOf('=');

                    if (igual > 0 && !linha.StartsWith(";") && string.Equals(linha.Substring(0, igual).Trim(), chave, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }

            return -1;
        }
    }
}
