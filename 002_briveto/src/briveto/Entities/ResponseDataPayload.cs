/*
 * Response payload: a model id and description plus two parameter lists, each null until assigned.
 */
using Providers;
using System.Collections.Generic;

namespace briveto.Entities
{
    public class ResponseDataPayload
    {
        public int idmodelo { get; set; }
        public string descricao { get; set; }
        public List<ParametrosColeta> parametros { get; set; }

        public List<ParametrosWeb> parametrosweb { get; set; }
    }   
}
