// Stand-in for the vendor's update server that Tax.exe.config (RemoteUpdateDir) and Config.xml
// (UPDATEURL) name: serves the files of one folder over HTTP on 127.0.0.1 (the update tool's
// installer, update/VersionInfo.xml and the files it lists).
// Start: mono UpdateServer.exe PORT FOLDER (PORT 0 picks a free port; the first line printed
// is "UpdateServer listening: http://127.0.0.1:N/").
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace UpdateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            string root = Path.GetFullPath(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("UpdateServer listening: http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                // The client joins paths with '\' and '/' alike, so empty segments are dropped.
                string[] parts = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Split('/').Where(s => s != "").ToArray();
                string file = Path.Combine(root, Path.Combine(parts));
                if (parts.Length > 0 && !parts.Contains("..") && File.Exists(file))
                {
                    byte[] body = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }
    }
}
