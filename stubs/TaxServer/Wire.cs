// Stands in for the two remote servers the client talks to: the tax server (BussSend, address
// ClassUserInfo.ServerIPs/ServerPort) and the vendor server (BussSend_user, xml/user_data.xml
// UserlocalhostIP/UserlocalhostPort). This file is the wire as Brivonor.Communicate.SocketBIZ
// (Brivonor.Communicate.cs) and BussSend*.SendMsgToServerConvert/SplitSrvMsg (BussPackage)
// build and read it: UTF-8 text, the part before "|EOF|" AES-encrypted (the key and mode SocketBIZ
// uses) and Base64, then "|EOF|"; one request per connection, answered the same way, then closed.
// The business codes are answered by the methods of Handlers marked [Buss].
//
// Usage: mono TaxServer.exe TAXPORT VENDORPORT [STORE]   (listens on 127.0.0.1 only; port 0 picks a
// free one; STORE defaults to TaxServer.db beside the program and is made from TaxServer.seed.sql
// when it does not exist)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace TaxServer
{
    /// <summary>
    /// Marks a handler: a public static method of Handlers taking a Request and returning the reply
    /// text. Vendor = true puts it on the vendor server, otherwise it is on the tax server.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class BussAttribute : Attribute
    {
        public readonly string Id;
        public bool Vendor;

        public BussAttribute(string id)
        {
            Id = id;
        }
    }

    /// <summary>
    /// A refusal the client shows to the user: sent as "as_return:err|@|" + message.
    /// </summary>
    public class Refusal : Exception
    {
        public Refusal(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// One request: the header lines (msgid, bussid, userid, userpwd, ...) and one entry per
    /// parameter name, each holding the text after the first ":" of its line.
    /// </summary>
    public class Request
    {
        public readonly Dictionary<string, string> Lines = new Dictionary<string, string>();

        public string this[string name]
        {
            get
            {
                string v;
                return Lines.TryGetValue(name, out v) ? v : "";
            }
        }

        /// <summary>
        /// The first value of a parameter ("x" or "x|@|y|@|" both give "x").
        /// </summary>
        public string Arg(string name)
        {
            string v = this[name];
            int i = v.IndexOf(Wire.SepCol);
            return i < 0 ? v : v.Substring(0, i);
        }
    }

    public static class Wire
    {
        public const string SepCol = "|@|";
        public const string SepRow = "|&|";
        public const string Eof = "|EOF|";
        private const string AesKey = "PLACEHOLDER_KEY!";

        /// <summary>
        /// The ports actually listened on; handlers hand them out (72161).
        /// </summary>
        public static int TaxPort, VendorPort;

        private static readonly object storeLock = new object();

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono TaxServer.exe TAXPORT VENDORPORT [STORE]");
                return 2;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Handlers.Open(args.Length > 2 ? args[2] : Path.Combine(dir, "TaxServer.db"), Path.Combine(dir, "TaxServer.seed.sql"));

            Dictionary<string, MethodInfo> tax = new Dictionary<string, MethodInfo>();
            Dictionary<string, MethodInfo> vendor = new Dictionary<string, MethodInfo>();
            foreach (MethodInfo m in typeof(Handlers).GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                BussAttribute b = m.GetCustomAttribute<BussAttribute>();
                if (b != null)
                    (b.Vendor ? vendor : tax)[b.Id] = m;
            }

            TcpListener taxListener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            TcpListener vendorListener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
            taxListener.Start();
            vendorListener.Start();
            TaxPort = ((IPEndPoint)taxListener.LocalEndpoint).Port;
            VendorPort = ((IPEndPoint)vendorListener.LocalEndpoint).Port;
            Thread vendorThread = new Thread(() => Serve(vendorListener, vendor, "vendor"));
            vendorThread.IsBackground = true;
            vendorThread.Start();
            Console.WriteLine("TaxServer listening: tax 127.0.0.1:" + TaxPort + " vendor 127.0.0.1:" + VendorPort);
            Serve(taxListener, tax, "tax");
            return 0;
        }

        private static void Serve(TcpListener listener, Dictionary<string, MethodInfo> handlers, string name)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Answer(client, handlers, name));
            }
        }

        /// <summary>
        /// Reads until "|EOF|" (the client never half-closes), answers, and closes: the client
        /// reads until the connection ends.
        /// </summary>
        private static void Answer(TcpClient client, Dictionary<string, MethodInfo> handlers, string name)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    client.ReceiveTimeout = 30000;
                    MemoryStream buf = new MemoryStream();
                    byte[] chunk = new byte[8192];
                    string text = "";
                    int n;
                    while (text.IndexOf(Eof) < 0 && (n = stream.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        buf.Write(chunk, 0, n);
                        text = Encoding.UTF8.GetString(buf.ToArray());
                    }
                    int eof = text.IndexOf(Eof);
                    if (eof < 0)
                        return;

                    Request req = Parse(Decrypt(text.Substring(0, eof)));
                    string reply = Dispatch(req, handlers);
                    Console.WriteLine(name + " " + req["bussid"] + " " + reply.Substring(0, Math.Min(reply.Length, 40)).Replace("\r\n", " "));
                    byte[] outBytes = Encoding.UTF8.GetBytes(Encrypt(reply) + Eof);
                    stream.Write(outBytes, 0, outBytes.Length);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(name + ": " + e.Message);
            }
        }

        private static Request Parse(string plain)
        {
            Request req = new Request();
            foreach (string line in plain.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = line.IndexOf(':');
                if (i > 0)
                    req.Lines[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return req;
        }

        private static string Dispatch(Request req, Dictionary<string, MethodInfo> handlers)
        {
            MethodInfo m;
            if (!handlers.TryGetValue(req["bussid"], out m))
                return "as_return:err" + SepCol + "未知的业务逻辑ID：" + req["bussid"] + "\r\n";
            try
            {
                lock (storeLock)
                {
                    return Handlers.CaSign((string)m.Invoke(null, new object[] { req }));
                }
            }
            catch (TargetInvocationException e) when (e.InnerException is Refusal)
            {
                return "as_return:err" + SepCol + e.InnerException.Message + "\r\n";
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return "as_return:sys" + SepCol + e.InnerException.Message + "\r\n";
            }
        }

        /// <summary>
        /// An "ok" reply whose as_return line carries the rows (SplitSrvMsg drops the leading
        /// "ok|@|" and gives each row the name "as_return" in element 0).
        /// </summary>
        public static string Ok(List<string[]> rows)
        {
            return "as_return:ok" + (rows.Count > 0 ? SepCol + Rows(rows) : "") + "\r\n";
        }

        /// <summary>
        /// One more table of a reply; an empty one is written "name: " as the server does.
        /// </summary>
        public static string Line(string name, List<string[]> rows)
        {
            return name + ":" + (rows.Count > 0 ? Rows(rows) : " ") + "\r\n";
        }

        /// <summary>
        /// Rows joined by "|&|"; a row of two or more values is joined by "|@|" with a trailing
        /// "|@|", a single value has none (the layout SendMsgToServerConvert writes).
        /// </summary>
        private static string Rows(List<string[]> rows)
        {
            return string.Join(SepRow, rows.Select(r => string.Join(SepCol, r) + (r.Length > 1 ? SepCol : "")));
        }

        private static RijndaelManaged Aes()
        {
            return new RijndaelManaged { Key = Encoding.UTF8.GetBytes(AesKey), Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }

        private static string Encrypt(string plain)
        {
            byte[] b = Encoding.UTF8.GetBytes(plain);
            using (RijndaelManaged aes = Aes())
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
        }

        private static string Decrypt(string base64)
        {
            byte[] b = Convert.FromBase64String(base64);
            using (RijndaelManaged aes = Aes())
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
        }
    }
}
