// Stands in for the DPServices server: starts ServerHost from the command line.
//   dotnet run --project stubs/Servers -- --urls http://127.0.0.1:8733 [--data FILE] [--updates FOLDER]
using System;
using System.IO;

namespace Servers
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string url = ServerHost.DefaultUrl;
            string data = Path.Combine(AppContext.BaseDirectory, "data.json");
            string updates = Path.Combine(AppContext.BaseDirectory, "updates");
            for (int i = 0; i < args.Length; i++)
            {
                string name = args[i], value = null;
                int eq = name.IndexOf('=');
                if (eq > 0)
                {
                    value = name.Substring(eq + 1);
                    name = name.Substring(0, eq);
                }
                else if (i + 1 < args.Length)
                    value = args[++i];
                if (value == null)
                    name = "";
                switch (name)
                {
                    case "--urls": url = value.Split(';')[0]; break;
                    case "--data": data = value; break;
                    case "--updates": updates = value; break;
                    default:
                        Console.Error.WriteLine("Usage: Servers [--urls http://127.0.0.1:PORT] [--data data.json] [--updates FOLDER]");
                        return 2;
                }
            }

            using (var host = ServerHost.Start(url, data, updates))
            {
                Console.WriteLine("Listening on " + host.Address);
                Console.WriteLine("Data " + Path.GetFullPath(data) + ", updates " + Path.GetFullPath(updates));
                host.WaitForShutdown();
            }
            return 0;
        }
    }
}
