/*
 * Stand-in for the version server that the update check asks: serves IVerService over net.tcp
 * with no security, and answers GetVerModel from ver.json beside it. It serves no DLLs.
 * Usage: mono VerServer.exe [address], by default net.tcp://127.0.0.1:4001/ver/nettcp.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CommUtils;
using 语音合成助手;

namespace VerServer
{
    public class VerService : IVerService
    {
        public VerModel GetVerModel(string mac)
        {
            return JsonHelper.ToObject<VerModel>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ver.json")));
        }

        public byte[] GetDLLS(string dll) => throw new NotSupportedException("this stand-in serves no DLLs");
        public Stream GetDLLSByStream(string dll) => throw new NotSupportedException("this stand-in serves no DLLs");
        public string GetDLLSByString(string dll) => throw new NotSupportedException("this stand-in serves no DLLs");
        public FileResult GetDLLSByModel(string dll) => throw new NotSupportedException("this stand-in serves no DLLs");
    }

    public static class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "net.tcp://127.0.0.1:4001/ver/nettcp";
            using (Open(address))
            {
                Console.WriteLine("version server on " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public static ServiceHost Open(string address)
        {
            var tcp = new NetTcpBinding();
            tcp.Security.Mode = SecurityMode.None;
            var host = new ServiceHost(typeof(VerService));
            host.AddServiceEndpoint(typeof(IVerService), tcp, address);
            host.Open();
            return host;
        }
    }
}
