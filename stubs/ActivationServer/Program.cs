// Stand-in for the activation server, run on this machine: `dotnet run --project stubs/ActivationServer [port]`.
using System;
using System.Threading;

namespace ActivationServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            ActivationListener listener = new ActivationListener(args.Length > 0 ? int.Parse(args[0]) : 8642);
            listener.Start();
            Console.WriteLine("Activation stand-in at " + listener.Prefix + "; it refuses every activation. Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
