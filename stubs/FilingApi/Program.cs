// Stand-in for the electronic-filing REST API server (run: mono FilingApiStub.exe).
using System;
using System.Threading;

namespace FilingApiStub
{
    public static class Program
    {
        public static void Main()
        {
            var server = FilingApiServer.FromSettings();
            server.Start();
            Console.WriteLine("filing API stand-in listening on " + server.Prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
