/*
 * Self-hosts Service1 over a basic HTTP endpoint and keeps the process alive. Open builds, starts
 * and returns the host so callers such as tests can close it. Main uses the first argument as the
 * address, or a default.
 */
using System;
using System.ServiceModel;
using System.Threading;

namespace CalculatorService
{
    /// <summary>
    /// Hosts Service1 in place of IIS, which is not on these machines.
    /// </summary>
    public class Program
    {
        public static ServiceHost Open(string address)
        {
            ServiceHost oHost = new ServiceHost(typeof(Service1), new Uri(address));
            // The empty relative address puts the endpoint at the base address itself.
            oHost.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
            oHost.Open();
            return oHost;
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8080/Service1.svc";
            Open(address);
            Console.WriteLine("Listening at " + address);
            // Main keeps no other work running, so this blocking sleep is what keeps the host
            // listening.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
