/*
 * Queries, stops, restarts and starts Windows services, and installs or removes the collector and
 * controller services through generated batch files. statusServico reads state through a WMI query
 * on the caption, while ServiceExists compares the service name. criarArquivoServico writes both
 * batch files, and instalarServico and removerServico run them, writing them first when the file
 * is missing. Most failures are caught and sent to the console or the given LogSistema rather than
 * thrown.
 */
using briveto.Entities;
using Providers;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Security.Permissions;
using System.ServiceProcess;
using System.Windows.Forms;

namespace briveto.Servicos
{
    public class GerenciadorServicos
    {
        public int contadorTentativas = 0;
        /// <summary>
        /// Prazo de cada espera por um estado do serviço: um serviço que fica pendente não prende
        /// quem pediu a parada ou o reinício (TimeoutException, tratada como as outras falhas).
        /// </summary>
        private static readonly TimeSpan esperaStatus = TimeSpan.FromSeconds(30);

        public GerenciadorServicos()
        {

        }

        /// <summary>
        /// Returns a PCServicos for the service whose caption matches. With no match its fields
        /// stay null and its toString gives null; with several matches, the last one read wins.
        /// </summary>
        public PCServicos statusServico(string nomeServico)
        {
            PCServicos serv = new PCServicos();

            // Doubles backslashes and escapes single quotes so the name can sit inside the quoted
            // WQL literal; for example, O'x becomes O\'x. A null name is queried as an empty
            // caption.
            string nomeEscapado = (nomeServico ?? "").Replace("\\", "\\\\").Replace("'", "\\'");

            ManagementScope scope = new ManagementScope(@"\\.\ROOT\cimv2");
            ObjectQuery query = new ObjectQuery("Select * from Win32_Service where caption = '" + nomeEscapado + "'");
            ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection collection = objectSearcher.Get();

            foreach (ManagementObject obj in collection)
            {
                serv.setProcessId(obj["ProcessId"].ToString());
                serv.setNome(obj["Caption"].ToString());
                serv.setStatus(obj["State"].ToString());
            }

            return serv;
        }

        /// <summary>
        /// Stops the service if it is running or starting, waits up to esperaStatus for Stopped,
        /// then starts it and waits again for Running; a service that is already stopped goes
        /// straight to the start.
        /// </summary>
        public void reiniciarServico(string servico)
        {
            //Service Load
            ServiceController service = new ServiceController(servico);

            try
            {
                if (service.Status.Equals(ServiceControllerStatus.Running) || service.Status.Equals(ServiceControllerStatus.StartPending))
                {
                    service.Stop();
                }


                // Start is reached only after Stopped is confirmed. A service left paused or stuck
                // stopping times out here, the TimeoutException is caught below, and the start is
                // skipped.
                service.WaitForStatus(ServiceControllerStatus.Stopped, esperaStatus);

                service.Start();

                service.WaitForStatus(ServiceControllerStatus.Running, esperaStatus);

            }
            catch (Exception ex)
            {
                // Errors only reach the console, so the caller gets no sign that the restart
                // failed.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Runs the same stop-and-wait sequence as reiniciarServico without restarting; it returns
        /// once Stopped is reached or the wait expires.
        /// </summary>
        public void stopService(string servico)
        {
            //Service Load
            ServiceController service = new ServiceController(servico);

            try
            {
                if (service.Status.Equals(ServiceControllerStatus.Running) || service.Status.Equals(ServiceControllerStatus.StartPending))
                {
                    service.Stop();
                }


                service.WaitForStatus(ServiceControllerStatus.Stopped, esperaStatus);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Grava instalarServico.bat e removerServico.bat; com instalar (padrão), instala em seguida.
        /// </summary>
        public void criarArquivoServico(bool instalar = true)
        {
            // Builds a read-write permission over the base directory and demands it; a
            // SecurityException is swallowed, so the files are written either way.
            FileIOPermission f = new FileIOPermission(FileIOPermissionAccess.AllAccess, AppDomain.CurrentDomain.BaseDirectory.ToString());
            f.AddPathList(FileIOPermissionAccess.Read | FileIOPermissionAccess.Write, AppDomain.CurrentDomain.BaseDirectory.ToString());
            try
            {
                f.Demand();
            }
            catch (System.Security.SecurityException e)
            {

            }
            // Only InvalidOperationException is caught here; an IOException or
            // UnauthorizedAccessException from StreamWriter reaches the caller.
            try
            {
                string pathEncriptado = "";
                // Install order: register the collector with InstallUtil from the .NET v4.0.30319
                // folder and start it, then do the same for the controller.
                string linha1 = "C:\\Windows\\Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe \"" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "lorrimex-service-collector.exe\"";
                string linha2 = "net start \"" + pathEncriptado + "lorrimex-service-collector\"";
                string linha3 = "C:\\Windows\\Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe \"" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "lorrimex-service-controller.exe\"";
                string linha4 = "net start \"" + pathEncriptado + "lorrimex-service-controller\"";

                // The false argument overwrites any existing file instead of appending, so writing
                // again never duplicates the commands.
                using (StreamWriter writetext = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "instalarServico.bat", false))
                {
                    writetext.WriteLine(linha1);
                    writetext.WriteLine(linha2);
                    writetext.WriteLine(linha3);
                    writetext.WriteLine(linha4);
                }

                string pathArquivo = "";

                // Removal stops a service before uninstalling it. The lines are written in the
                // order 1, 2, 4, 3, so the collector is stopped and removed first, then the
                // controller.
                linha1 = "net stop \"" + pathArquivo + "lorrimex-service-collector\"";
                linha2 = "C:\\Windows\\Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe /u \"" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "lorrimex-service-collector.exe\"";
                linha3 = "C:\\Windows\\Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe /u \"" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "lorrimex-service-controller.exe\"";
                linha4 = "net stop \"" + pathArquivo + "lorrimex-service-controller\"";


                using (StreamWriter writetext = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "removerServico.bat", false))
                {
                    writetext.WriteLine(linha1);
                    writetext.WriteLine(linha2);
                    writetext.WriteLine(linha4);
                    writetext.WriteLine(linha3);
                }

                // With instalar false, as removerServico passes, the files are only written.
                if (instalar)
                {
                    instalarServico();
                }

            }
            catch (InvalidOperationException wartl)
            {
            }

        }

        public void instalarServico()
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() + "instalarServico.bat"))
            {
                // Process.Start returns as soon as the batch file is launched; the services may
                // still be installing when this method returns.
                Process.Start(AppDomain.CurrentDomain.BaseDirectory.ToString() + "instalarServico.bat");
            }
            else
            {
                // criarArquivoServico writes the files and, with its default instalar true, calls
                // this method once more, which now finds the file and runs it. If writing throws,
                // instalarServico is not reached, so the two methods cannot cycle.
                criarArquivoServico();
            }

        }

        public void removerServico()
        {
            // Shows a modal Yes/No dialog and blocks until the user answers; any answer other than
            // Yes leaves the services untouched.
            if (MessageBox.Show("Deseja remover o serviço ?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {


                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() + "removerServico.bat"))
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory.ToString() + "removerServico.bat");
                }
                else
                {
                    // Sem o arquivo: grava os arquivos sem instalar e executa a remoção.
                    criarArquivoServico(false);
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory.ToString() + "removerServico.bat");
                }

            }

        }


        /// <summary>
        /// Starts the service only when it is fully stopped and does not wait for Running. A
        /// nonexistent service makes reading Status throw, which is caught and logged through
        /// gravarLog.
        /// </summary>
        public void iniciarServico(string servico, LogSistema log)
        {
            try
            {            
                //Service Load
                ServiceController service = new ServiceController(servico);

                bool Flag = true;

                // Pending, paused and running states are all left as they are.
                if (service.Status == ServiceControllerStatus.Stopped)
                {
                   
                    log.gravarLog("Tentando reconexão....");
                    // Reinicia o serviço
                    service.Start();
                }

            }
            catch (Exception ex)
            {
                log.gravarLog("Erro ao reiniciar serviço " + ex.Message);
            }
        }


        /// <summary>
        /// Works like iniciarServico, but checks that the service exists first and logs through
        /// logController instead of gravarLog.
        /// </summary>
        public void iniciarServicoController(string servico, LogSistema log)
        {
            try
            {
                // Verifica se o serviço existe
                if (!ServiceExists(servico, log))
                {
                    // A missing service is logged and skipped here instead of surfacing later as
                    // an exception from reading Status.
                    log.logController("*** [lorrimex-service-controller] O serviço " + servico + " não existe.");
                    return;
                }

                //Service Load
                ServiceController service = new ServiceController(servico);

                bool Flag = true;

                if (service.Status == ServiceControllerStatus.Stopped)
                {

                    log.logController("Tentando reconexão....");
                    // Reinicia o serviço
                    service.Start();
                }

            }
            catch (Exception ex)
            {
                log.logController("Erro ao reiniciar serviço " + ex.Message);
            }
        }

        /// <summary>
        /// Verifica se um serviço com o nome informado existe no sistema.
        /// </summary>
        /// <param name="serviceName">Nome do serviço a ser verificado</param>
        /// <param name="log">Instância do LogSistema para registrar eventos</param> 
        /// <returns>True se o serviço existir, False caso contrário</returns>
        public bool ServiceExists(string serviceName, LogSistema log)
        {
            try
            {
                // Lists the local non-driver services and compares each ServiceName
                // case-insensitively, so a display name does not match here, unlike the caption
                // lookup in statusServico.
                ServiceController[] services = ServiceController.GetServices();

                foreach (ServiceController svc in services)
                {
                    if (svc.ServiceName.Equals(serviceName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                //Grava log na controller
                log.logController("Erro ao reiniciar serviço " + ex.Message);
                // A failed listing returns false, so callers treat it the same as a missing
                // service.
                return false;
            }
        }

    }
}
