// Start of the tracking service stand-in: MiteToServer --port PORT --data FILE (defaults 8080 and the
// data.xml beside the program); it serves until the process ends.
using System;
using System.IO;
using System.Threading;

namespace MiteToServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 8080;
            string data = Path.Combine(AppContext.BaseDirectory, "data.xml");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--data")
                    data = Path.GetFullPath(args[i + 1]);
            }
            new Server().Start(port, data);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
