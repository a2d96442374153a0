// A stand-in for a ServiceNow instance, not ServiceNow itself:
// mono ServiceNowStandIn.exe --port N --data <seed.json> --user U --password P
using System;
using System.Threading;

namespace ServiceNowStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = null, data = null, user = null, password = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = args[i + 1]; break;
                    case "--data": data = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                }
            }
            if (port == null || data == null || user == null || password == null)
            {
                Console.Error.WriteLine("usage: ServiceNowStandIn.exe --port N --data <seed.json> --user U --password P");
                Environment.Exit(2);
            }

            var server = new ServiceNowServer(int.Parse(port), data, user, password);
            server.Start();
            Console.WriteLine("ServiceNow stand-in listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
