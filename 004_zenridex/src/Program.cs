using System.ServiceProcess;

namespace zenridex
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new ServicePcCollector()
            };
            // Run blocks until the service stops and works only when started by the Service
            // Control Manager, not from a console.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
