// Stand-in for the USI web service: starts Mono WCF ServiceHosts on this machine that serve the
// 2015 IUSIService contract (USIV2) at <base>/usi/2015 and the 2018 one (USIV3) at <base>/usi/2018,
// both over basicHttpBinding and both on one registry kept in memory while it runs. The base address
// is the first argument, default http://127.0.0.1:47180; it must be a loopback address. Prints one
// line when both listen, then runs until it is killed (it does not read standard input, so it can
// run in the background with stdin at /dev/null).
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace UsiService
{
    static class Program
    {
        const string DefaultBase = "http://127.0.0.1:47180";

        static int Main(string[] args)
        {
            var baseAddress = new Uri((args.Length > 0 ? args[0] : DefaultBase).TrimEnd('/') + "/");
            if (!baseAddress.IsLoopback)
            {
                Console.Error.WriteLine("UsiService: the base address must be on this machine (loopback): " + baseAddress);
                return 2;
            }

            var registry = new UsiRegistry(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nondvs-document-types.txt"));
            // One host per contract (each serves one instance), on the same port and registry.
            Open(new ServiceHost(new UsiService2015(registry), baseAddress), typeof(USIV2.USIservice.IUSIService), "usi/2015");
            Open(new ServiceHost(new UsiService2018(registry), baseAddress), typeof(USIV2.USIserviceV3.IUSIService), "usi/2018");

            Console.WriteLine("UsiService listening on " + new Uri(baseAddress, "usi/2015") + " and " + new Uri(baseAddress, "usi/2018"));
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Open(ServiceHost host, Type contract, string path)
        {
            // Exact host name comparison makes Mono's listener bind the base address's own IP
            // (loopback); with the default (StrongWildcard) it binds every address of the machine.
            var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact };
            host.AddServiceEndpoint(contract, binding, path);
            // The help page would take a listener of its own on every address of the port: off.
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug != null)
                debug.HttpHelpPageEnabled = false;
            host.Open();
        }
    }
}
