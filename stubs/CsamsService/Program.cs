// Stand-in for the CSAMS data-bank service (run: mono CsamsStub.exe); settings in CsamsStub.exe.config.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace CsamsStub
{
    public static class Program
    {
        public static void Main()
        {
            SoapHost host = StartFromSettings();
            Console.WriteLine("CSAMS stand-in listening on " + ConfigurationManager.AppSettings["Prefix"]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Loads the seed and starts the service as CsamsStub.exe.config sets it (Prefix, DataFolder, FreeTermDays, StorageBytes).</summary>
        public static SoapHost StartFromSettings()
        {
            string exe = typeof(Program).Assembly.Location;
            var conf = ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings;
            Store.Load(Path.Combine(Path.GetDirectoryName(exe), conf["DataFolder"].Value), int.Parse(conf["FreeTermDays"].Value), long.Parse(conf["StorageBytes"].Value));
            var host = new SoapHost(conf["Prefix"].Value, new CsamsService());
            host.Start();
            return host;
        }
    }
}
