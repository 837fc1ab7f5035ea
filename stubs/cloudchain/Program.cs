// Stand-in for the cloud-chain supply-chain API: runs CloudChainServer until the process is stopped.
// Usage: CloudChainStub.exe [port] [accounts.json]   (defaults: 18603, accounts.json beside the program)
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace CloudChainStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18603;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.json");
            var accounts = JArray.Parse(File.ReadAllText(file)).Cast<JObject>();
            using (new CloudChainServer(port, accounts))
            {
                Console.WriteLine("cloud-chain stand-in on http://127.0.0.1:" + port + "/");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
