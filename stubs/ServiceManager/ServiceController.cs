// Stand-in for Windows' service manager: System.ServiceProcess.ServiceController and ServiceControllerStatus,
// with only the members GerenciadorServicos calls. A service is installed when "<name>.exe" is in the
// program's folder; it is Running while its mono-service lock file "<folder>/<name>.lock" names a live
// process, else Stopped. Start runs the README's mono-service command; Stop sends SIGTERM.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }

    public class ServiceController
    {
        public string ServiceName { get; private set; }

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        internal static string Pasta
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'); }
        }

        internal static bool Instalado(string nome)
        {
            return File.Exists(Path.Combine(Pasta, nome + ".exe"));
        }

        internal static string ArquivoLock(string nome)
        {
            return Path.Combine(Pasta, nome + ".lock");
        }

        // PID do processo vivo nomeado pelo arquivo de lock do mono-service, ou 0
        internal static int ProcessoVivo(string nome)
        {
            try
            {
                int pid;
                if (int.TryParse(File.ReadAllText(ArquivoLock(nome)).Trim(), out pid) && pid > 0
                    && File.ReadAllText("/proc/" + pid + "/cmdline").Contains(nome + ".exe"))
                {
                    return pid;
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            return 0;
        }

        /// <summary>
        /// Status is queried afresh on every read in this stub, whereas Windows' ServiceController
        /// caches the status until Refresh is called.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (!Instalado(ServiceName))
                {
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                }
                return ProcessoVivo(ServiceName) > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            if (Status == ServiceControllerStatus.Running)
            {
                throw new InvalidOperationException("An instance of the service is already running.");
            }
            ProcessStartInfo psi = new ProcessStartInfo("mono-service",
                "-d:" + Pasta + " -l:" + ArquivoLock(ServiceName) + " " + ServiceName + ".exe");
            psi.UseShellExecute = false;
            psi.WorkingDirectory = Pasta;
            // The exit code of mono-service is not checked, so a failed start throws nothing here,
            // unlike Windows, where Start throws InvalidOperationException when the service cannot
            // start.
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
            }
        }

        public void Stop()
        {
            int pid = ProcessoVivo(ServiceName);
            if (!Instalado(ServiceName) || pid == 0)
            {
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'.");
            }
            using (Process p = Process.Start(new ProcessStartInfo("kill", "-TERM " + pid) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime limite = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow >= limite)
                {
                    throw new System.ServiceProcess.TimeoutException("Time out has expired and the operation has not been completed.");
                }
                Thread.Sleep(250);
            }
        }

        /// <summary>
        /// Lists every .exe in the program folder, where Windows returns the services registered on
        /// the machine.
        /// </summary>
        public static ServiceController[] GetServices()
        {
            List<ServiceController> lista = new List<ServiceController>();
            foreach (string exe in Directory.GetFiles(Pasta, "*.exe"))
            {
                lista.Add(new ServiceController(Path.GetFileNameWithoutExtension(exe)));
            }
            return lista.ToArray();
        }
    }
}
