/*
 * Holds a service's process id, name and state behind getter and setter methods, and formats the
 * three into one line of text.
 */
namespace briveto.Entities
{
    public class PCServicos
    {
        private string processId;
        private string nome;
        private string status;

        public void setProcessId(string p)
        {
            this.processId = p;
        }

        public string getProcessId()
        {
            return processId;
        }

        public void setNome(string nome)
        {
            this.nome = nome;
        }

        public string getNome()
        {
            return nome;
        }

        public void setStatus(string status)
        {
            this.status = status;
        }

        public string getStatus()
        {
            return status;
        }

        /// <summary>
        /// Returns null until a process id is set; otherwise it joins the fields with two spaces,
        /// so id 1234, name X and state Running give PID : 1234  X  Running.
        /// </summary>
        public string toString()
        {
            if (processId == null)
            {
                return null;
            }
            else
            {
                return "PID : " + processId + "  " + nome + "  " + status;
            }
        }
    }
}
