/*
 * Groups what is gathered from one device: its key and IP address, a model id, and lists of
 * collected parameters, printer alerts and web parameters. processarInformacoesErro reduces the
 * alert list to flag entries that it appends to the collected parameters.
 */
using briveto.Entities;
using briveto.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Providers
{
    public class ContainerParametros
    {
        public string chave { get; set; }
        public string enderecoIp { get; set; }
        public string idModelo { get; set; }
        public List<ParametrosColeta> data { get; set; }
        public List<ParametrosErro> erros { get; set; }

        public List<ParametrosWeb> dataWeb { get; set; }

        /// <summary>
        /// Leaves data, erros, dataWeb and idModelo null, so data must be assigned before
        /// processarInformacoesErro adds to it.
        /// </summary>
        public ContainerParametros(string chave, string enderecoIp)
        {
            this.chave = chave;
            this.enderecoIp = enderecoIp;
        }

        public ContainerParametros()
        {
        }

        /// <summary>
        /// A paper-jam flag becomes "t" only when an alert has both prtAlertCode and prtAlertGroup
        /// equal to "8". A null erros list is skipped. Both flags are appended to data.
        /// </summary>
        public void processarInformacoesErro()
        {

            bool camera     = false;
            bool envelope   = false;
            bool inputTray  = false;

            ParametrosColeta parAtolamentoPapel = new ParametrosColeta("alertaAtolamentoPapel", "f");
            ParametrosColeta parNivelToner      = new ParametrosColeta("alertaNivelToner", "f");


            if (this.erros != null)
            {
                for (int i = 0; i < this.erros.Count(); i++)
                {

                    // Every alert must have non-null prtAlertCode and prtAlertGroup. The match is
                    // exact string equality, so "08" or " 8" does not set the flag.
                    if(this.erros[i].prtAlertCode.Equals("8"))
                    {
                        if(this.erros[i].prtAlertGroup.Equals("8"))
                        {
                            parAtolamentoPapel.Valor = "t";
                        }
                    }

                    if (this.erros[i].prtAlertGroup.Equals("11"))
                    {
                    }

                }
            }

            this.data.Add(parAtolamentoPapel);
            this.data.Add(parNivelToner);
        }
    }
}
