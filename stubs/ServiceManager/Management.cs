// Stand-in for WMI (System.Management), with only the members GerenciadorServicos calls: the query
// "Select * from Win32_Service where caption = '<name>'" yields one object with Caption, State and
// ProcessId when "<name>.exe" is in the program's folder (see ServiceController), none otherwise.
using System.Collections;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementScope
    {
        /// <summary>
        /// The path is ignored in this stub. Real WMI uses it to choose the namespace and machine
        /// to connect to.
        /// </summary>
        public ManagementScope(string path) { }
    }

    public class ObjectQuery
    {
        public string QueryString { get; private set; }

        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> propriedades = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return propriedades[propertyName]; }
            internal set { propriedades[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal readonly List<ManagementObject> itens = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return itens.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            // This stub accepts only this one query shape and throws on any other, whereas real
            // WMI runs general WQL queries.
            Match m = Regex.Match(query.QueryString, @"^Select \* from Win32_Service where caption = '((?:[^'\\]|\\.)*)'$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new NotSupportedException("Consulta não suportada: " + query.QueryString);
            }
            string nome = Regex.Unescape(m.Groups[1].Value);
            ManagementObjectCollection colecao = new ManagementObjectCollection();
            if (ServiceController.Instalado(nome))
            {
                int pid = ServiceController.ProcessoVivo(nome);
                ManagementObject obj = new ManagementObject();
                obj["Caption"] = nome;
                obj["State"] = pid > 0 ? "Running" : "Stopped";
                obj["ProcessId"] = (uint)pid;
                colecao.itens.Add(obj);
            }
            return colecao;
        }
    }
}
