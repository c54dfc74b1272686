/*
 * Appends timestamped log lines to text files in the application base directory, choosing the file
 * by the running executable's name and writing only when the matching flag in the shared
 * configuration is on. Normal and error messages go to separate files, and any exception while
 * writing is swallowed, so logging never passes a failure back to the caller.
 */
using briveto.Entities;
using System;
using System.IO;


namespace zenridex.Provider
{
    public class LogSistema
    {
        public string agente { get; set; }

        private String path;

        public Configuracoes config;

        public LogSistema(Configuracoes config)
        {
            this.config = config;
            // The domain's friendly name is normally the executable file name, which both logging
            // methods compare to choose between the interface log and the service log.
            agente = AppDomain.CurrentDomain.FriendlyName;
        }

        public LogSistema()
        {
            agente = AppDomain.CurrentDomain.FriendlyName;
        }

        public void gravarLog(String log)
        {
            try
            {
                Console.WriteLine(agente);
                // Exact, case-sensitive comparison, so any other executable name, including a
                // renamed one, falls through to the service branch and its flag.
                if (agente.Equals("lorrimex-app-collector.exe"))
                {
                    if (config.logPrinterCollectInterface)
                    {
                        // Append mode creates the file if missing and adds to its end, and the
                        // using block disposes the writer after each line, so the file is not held
                        // open between calls.
                        using (StreamWriter arquivo = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-app-collector.txt"), true))
                            arquivo.WriteLine(DateTime.Now.ToString() + " - " + log);
                    }

                }
                else
                {
                    if (config.logPrinterCollectService)
                    {
                        using (StreamWriter arquivo = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-service-collector.txt"), true))
                            arquivo.WriteLine(DateTime.Now.ToString() + " - " + log);
                    }
                }
            }
            catch (IOException)
            {

            }
            catch (Exception)
            {

            }
        }

        public void gravarLogErro(String log)
        {
            try
            {
                Console.WriteLine(agente);
                // Same selection as gravarLog, but it writes to the -error files, keeping failures
                // apart from the routine log.
                if (agente.Equals("lorrimex-app-collector.exe"))
                {
                    if (config.logPrinterCollectInterface)
                    {
                        using (StreamWriter arquivo = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-app-collector-error.txt"), true))
                            arquivo.WriteLine(DateTime.Now.ToString() + " - " + log);
                    }

                }
                else
                {
                    if (config.logPrinterCollectService)
                    {
                        using (StreamWriter arquivo = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-service-collector-error.txt"), true))
                            arquivo.WriteLine(DateTime.Now.ToString() + " - " + log);
                    }
                }
            }
            catch (IOException)
            {

            }
            catch (Exception)
            {

            }
        }
    }
}
