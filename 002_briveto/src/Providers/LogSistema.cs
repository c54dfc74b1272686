/*
 * Appends timestamped lines to text files in the application's base directory. The file is picked
 * from the running executable's name: lorrimex-app-collector.exe writes to app-collector files,
 * any other process writes to service-collector files, and logController always uses the
 * service-controller file. Before appending, gravarLog and logController delete the target file
 * once its size has reached config.maxLogSize megabytes, so a log starts over empty instead of
 * rotating. The flags logPrinterCollectInterface and logPrinterCollectService decide whether a
 * line is written at all. Exceptions raised inside each method are caught there and not passed to
 * the caller.
 */
namespace Providers
{
    using briveto.Entities;
    using briveto.Servicos;
    using System;
    using System.IO;

    public class LogSistema
    {
        private string path;
        /// <summary>
        /// Supplies maxLogSize and the two logging flags that every logging method reads.
        /// </summary>
        public Configuracoes config;
        public Configurador configurador;

        /// <summary>
        /// Holds the executable name that gravarLog and gravarLogErro branch on; logController
        /// ignores it.
        /// </summary>
        public string agente { get; set; }

        public LogSistema(Configuracoes config)
        {
            this.configurador = new Configurador();
            this.config = config;
            // FriendlyName is the running exe's name. Only an exact, case-sensitive
            // "lorrimex-app-collector.exe" counts as the desktop collector.
            this.agente = AppDomain.CurrentDomain.FriendlyName;
        }

        /// <summary>
        /// Loads its settings itself through Configurador.getConfiguracoes instead of taking them
        /// from the caller.
        /// </summary>
        public LogSistema()
        {
            this.configurador = new Configurador();
            this.config = this.configurador.getConfiguracoes();
            this.agente = AppDomain.CurrentDomain.FriendlyName;
        }

        /// <summary>
        /// Sets only path; with this constructor, config, configurador and agente stay null.
        /// </summary>
        public LogSistema(Configuracoes config, string nomeArquivo)
        {
            this.path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, nomeArquivo + ".txt");
        }

        /// <summary>
        /// The desktop branch trims its file before it tests logPrinterCollectInterface. The
        /// service branch tests logPrinterCollectService before touching the file at all.
        /// </summary>
        public void gravarLog(string log)
        {
            try
            {
                if (this.agente.Equals("lorrimex-app-collector.exe"))
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-app-collector.txt");
                    FileInfo file = new FileInfo(path);

                    if (file.Exists)
                    {
                        long tamanhoArquivo = file.Length;
                        // Example: a maxLogSize of 5 gives 5 * 1024 * 1024 = 5,242,880 bytes. A
                        // file of exactly 5,242,880 bytes is deleted, because only sizes strictly
                        // below the limit are kept.
                        long tamanhoMaximoLog = config.maxLogSize * 1024 * 1024; //Conversão do tamanho do log de Megabyte para Byte.

                        //Se o tamanho do arquivo for maior que o tamanho maximo de log, apagar o arquivo.
                        if (!(tamanhoArquivo < tamanhoMaximoLog))
                        {
                            // Opening a StreamWriter in append mode afterwards recreates the file,
                            // so the next line becomes its first.
                            File.Delete(path);
                        }
                    }


                    // When this flag is off, an oversized file may already have been deleted
                    // above, but nothing new is written.
                    if (config.logPrinterCollectInterface)
                    {
                        using (StreamWriter outputFile = new StreamWriter(path ?? "", true))
                        {
                            outputFile.WriteLine(DateTime.Now.ToString() + " - " + log);
                        }
                    }
                        
                }
                else
                {
                    if (config.logPrinterCollectService)
                    {
                        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-service-collector.txt");
                        FileInfo file = new FileInfo(path);

                        if (file.Exists)
                        {
                            long tamanhoArquivo = file.Length;
                            long tamanhoMaximoLog = config.maxLogSize * 1024 * 1024; //Conversão do tamanho do log de Megabyte para Byte.

                            //Se o tamanho do arquivo for maior que o tamanho maximo de log, apagar o arquivo.
                            if (!(tamanhoArquivo < tamanhoMaximoLog))
                            {
                                File.Delete(path);
                            }
                        }

                        // Append mode (true) keeps earlier lines. Each line is DateTime.Now in the
                        // current culture's format, then " - " and the message.
                        using (StreamWriter outputFile = new StreamWriter(path ?? "", true))
                        {
                            outputFile.WriteLine(DateTime.Now.ToString() + " - " + log);
                        }
                    }
                }
            }
            catch (IOException e)
            {
                // Only the stack trace reaches the console, not the message; both catch blocks
                // print the same text.
                Console.WriteLine("LogSistema : " + e.StackTrace);
            }
            catch (Exception e)
            {
                Console.WriteLine("LogSistema : " + e.StackTrace);
            }
        }

        /// <summary>
        /// Writes to lorrimex-service-controller.txt whichever process calls it. The write is gated
        /// by logPrinterCollectInterface, not the service flag.
        /// </summary>
        public void logController(string log)
        {
            try
            {


                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-service-controller.txt");
                FileInfo file = new FileInfo(path);

                if (file.Exists)
                {
                    long tamanhoArquivo = file.Length;
                    long tamanhoMaximoLog = config.maxLogSize * 1024 * 1024; //Conversão do tamanho do log de Megabyte para Byte.

                    //Se o tamanho do arquivo for maior que o tamanho maximo de log, apagar o arquivo.
                    if (!(tamanhoArquivo < tamanhoMaximoLog))
                    {
                        File.Delete(path);
                    }
                }


                if (config.logPrinterCollectInterface)
                {
                    using (StreamWriter outputFile = new StreamWriter(path ?? "", true))
                    {
                        outputFile.WriteLine(DateTime.Now.ToString() + " - " + log);
                    }
                }
            }
            catch (IOException e)
            {
                Console.WriteLine("LogSistema : " + e.StackTrace);
            }
            catch (Exception e)
            {
                Console.WriteLine("LogSistema : " + e.StackTrace);
            }
        }


        /// <summary>
        /// Picks a separate -error file by agente, as gravarLog does, but never checks its size, so
        /// these files are not deleted here. Every exception is swallowed without output.
        /// </summary>
        public void gravarLogErro(string log)
        {
            try
            {
                if(this.agente.Equals("lorrimex-app-collector.exe"))
                {
                  string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-app-collector-error.txt");
                  if (config.logPrinterCollectInterface)
                  {
                    using (StreamWriter outputFile = new StreamWriter(path, true))
                    {
                       outputFile.WriteLine(DateTime.Now.ToString() + " - " + log);
                    }
                  }
                }
                else
                {
                  if (config.logPrinterCollectService)
                  {
                   string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lorrimex-service-collector-error.txt");
                   using (StreamWriter outputFile = new StreamWriter(path, true))
                   {
                     outputFile.WriteLine(DateTime.Now.ToString() + " - " + log);
                   }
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
