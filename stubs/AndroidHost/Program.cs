// Stand-in for an Android handheld running the app: reads one command a line from standard input
// and prints the screen after each (see AndroidHost.Device).
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var device = new Device();
            Console.Write(device.Start());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var trimmed = line.Trim();
                if (trimmed == "quit") break;
                if (trimmed.Length == 0 || trimmed.StartsWith("#")) continue;
                Console.WriteLine("> " + trimmed);
                Console.Write(device.Run(trimmed));
            }
            return 0;
        }
    }
}
