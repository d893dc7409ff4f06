/*
 * Sends a request string to a server and returns its reply: the request body is encrypted with
 * AESSecurity on the way out, and the reply is decrypted on the way back. A static constructor
 * reads the transport from an XML file once per process into RequestType: 0 posts over HTTP to
 * RequestUrl, 1 uses a raw TCP socket and 2 uses a TcpClient. In each transport, SocketSendReceive
 * replaces the caller's last five characters with Base64 ciphertext followed by |EOF|, then
 * collects the reply. The shared tail cuts the reply at a NUL, decrypts everything before its last
 * five characters and appends |EOF| again. Most failures come back as returned strings rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Net;
using Brivonor.Bussiness.Business;
using Brivonor.Util;

namespace Brivonor.Communicate
{
    public class SocketBIZ
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Returned as it is, without decryption, when no connection can be made.
        /// </summary>
        public const string CanNotConnect = "服务器连接失败！";

        /// <summary>
        /// Ends in the same |EOF| trailer as a real reply, so callers can treat it like one.
        /// </summary>
        public const string GetMsgTimeOut = "未收到服务器返回信息！" + "|EOF|";
        /// <summary>
        /// The same key encrypts requests and decrypts replies, so it has to match what the server
        /// uses.
        /// </summary>
        private const string AesKey = "PLACEHOLDER_KEY!";
        public static int il_SendTimeOut = 20000;
        public static int il_ReceiveTimeOut = 30000;
        public static int RequestType ;//0：http,1：socket，2：tcp
        public static string RequestUrl;
        static SocketBIZ()
        {
             try
            {
            // Any failure in reading or parsing this value is caught below and leaves socket mode
            // 1. A value other than 0 leaves RequestUrl null.
            RequestType = Convert.ToInt32(DBClass.getXmlNodeValue("xml/RequestType.xml", "RequestType"));
            if (RequestType == 0)
            {
                RequestUrl = DBClass.getXmlNodeValue("xml/RequestType.xml", "HttpServerURL");
            }
             }
             catch (Exception)
            {
                RequestType = 1;
            }
        }
        /// <summary>
        /// 连接Socket
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        private static Socket ConnectSocketTCP(string server, int port)
        {
            Socket s = null;
            {
                // IPAddress.Parse accepts only a literal IP address. A host name throws
                // FormatException outside the try, so the exception reaches the caller.
                IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(server), port);
                Socket tempSocket =
                    new Socket(ipe.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                tempSocket.SendTimeout = 20000;
                tempSocket.ReceiveTimeout = 30000;

                // Connect errors are swallowed. The socket then reports Connected as false, this
                // method returns null, and SocketSendReceive turns that into CanNotConnect.
                try
                {
                    tempSocket.Connect(ipe);
                }
                catch (Exception)
                {
                }

                if (tempSocket.Connected)
                {
                    s = tempSocket;
                }

            }

            return s;
        }
        private static Socket ConnectSocketUDP(string server, int port)
        {
            Socket s = null;
            IPHostEntry hostEntry = null;
            // Resolves through DNS, so a host name is accepted here. The loop tries the resolved
            // addresses in order and keeps the first connected socket.
            hostEntry = Dns.GetHostEntry(server);

            foreach (IPAddress address in hostEntry.AddressList)
            {
                IPEndPoint ipe = new IPEndPoint(address, port);
                Socket tempSocket =
                    new Socket(ipe.AddressFamily, SocketType.Stream, ProtocolType.Udp);
                tempSocket.SendTimeout = 20000;
                tempSocket.ReceiveTimeout = 30000;
                if (tempSocket.Connected)
                {
                    s = tempSocket;
                    break;
                }
            }

            return s;
        }
        /// <summary>
        /// 发送接受socket消息返回通迅格式数据串
        /// </summary>
        /// <param name="server">服务器ip地址</param>
        /// <param name="port">端口</param>
        /// <param name="data">字符流</param>
        /// <returns></returns>
        public static string SocketSendReceive(string server, int port, string data)
        {
            string strRet = "";
            // A RequestType outside 0 to 2 runs no transport. strRet stays "", and the decrypt
            // step's Substring(0, -5) throws, so the fixed error message is returned.
            if (RequestType == 0)
            {
                try
                {
                    HttpProc.WebClient tmpWeb = new HttpProc.WebClient();
                    // Drops the last five characters, where the caller's trailer sits, so the
                    // marker is added back after the ciphertext. Data shorter than five characters
                    // throws here and becomes the timeout message.
                    string newData = data.Substring(0, data.Length - 5);
                    newData = AESSecurity.AesEncrypt(newData, AesKey);
                    newData = newData + "|EOF|";
                    data = newData;
                    strRet = tmpWeb.OpenRead(RequestUrl, data);
                }
                catch (Exception ex)
                {
                    strRet = "err" + Brivonor.Entity.BussStruct.sep_col + GetMsgTimeOut;
                    _log.Error("消息接收失败：" + ex);
                }
            }
            else if (RequestType == 1)
            {
                // Takes the five characters after "bussid:" only to choose the receive buffer size
                // below.
                string see = data.Substring(data.IndexOf("bussid:") + 7, 5);
                string newData = data.Substring(0, data.Length - 5);
                newData = AESSecurity.AesEncrypt(newData, AesKey);
                newData = newData + "|EOF|";
                data = newData;
                byte[] outStream = Encoding.UTF8.GetBytes(data);

                byte[] bytes;
                // The buffer size is only the chunk for each Receive call; the loop below keeps
                // reading until the server closes, so any reply length is collected.
                if (see.Equals(BussID.get_xsbdcXmxx) || see.Equals(BussID.get_pmxx))
                    bytes = new byte[32768];
                else
                    bytes = new byte[8192];

                int x = 0;
                Socket Sock = ConnectSocketTCP(server, port);
                // Returns before anything is sent, so this result skips the decrypt step.
                if (Sock == null)
                    return CanNotConnect;
                try
                { //检测代理服务器是否工作正常
                    Sock.Send(outStream, outStream.Length, SocketFlags.None);
                }
                catch (Exception ex_send)
                {
                    // A send failure closes the socket and returns the timeout message early, also
                    // skipping decryption.
                    Sock.Shutdown(SocketShutdown.Both);
                    Sock.Close();
                    strRet = "err" + Brivonor.Entity.BussStruct.sep_col + GetMsgTimeOut;
                    _log.Error("消息发送失败：" + ex_send);
                    return strRet;
                }
                List<byte> lbb = new List<byte>();
                try
                {

                    // Ends only when Receive returns 0, meaning the server shut down its side.
                    // After 30 s without data, Receive throws SocketException instead, and the
                    // catch turns it into the timeout message.
                    do
                    {
                        x = Sock.Receive(bytes, bytes.Length, SocketFlags.None);
                        if (x > 0)
                        {
                            for (int i = 0; i < x; i++)
                            {
                                lbb.Add(bytes[i]);
                            }
                        }
                    } while (x > 0);

                    // Joins all chunks into one array before decoding, so a UTF-8 character split
                    // across two Receive calls is decoded whole.
                    byte[] bmsg = new byte[lbb.Count];
                    int j = 0;
                    foreach (Byte b in lbb)
                    {
                        bmsg[j] = b;
                        j++;
                    }
                    strRet = strRet + Encoding.UTF8.GetString(bmsg, 0, j);
                }
                catch (Exception ex_receive)
                {
                    strRet = "err" + Brivonor.Entity.BussStruct.sep_col + GetMsgTimeOut;
                    _log.Error("消息接收失败：" + ex_receive);
                }
                finally
                {
                    // Runs after both a full reply and a receive failure, so the socket is
                    // released on either path.
                    Sock.Shutdown(SocketShutdown.Both);
                    Sock.Close();
                }
            }
            else if (RequestType == 2)
            {
                try
                {
                    // TcpClient resolves host names itself. A failure anywhere in this block,
                    // including the connect, returns CanNotConnect without decryption.
                    TcpClient client = new TcpClient(server, port);
                    string newData = data.Substring(0, data.Length - 5);
                    newData = AESSecurity.AesEncrypt(newData, AesKey);
                    newData = newData + "|EOF|";
                    data = newData;
                    Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data);
                    NetworkStream stream = client.GetStream();
                    stream.Write(bytes, 0, bytes.Length);
                    // The request buffer is replaced by a 16384-byte read buffer that is reused
                    // for every chunk.
                    bytes = new Byte[16384];

                    MemoryStream ms = new MemoryStream();
                    Int32 retByte;
                    do
                    {
                        retByte = stream.Read(bytes, 0, bytes.Length);
                        ms.Write(bytes, 0, retByte);
                        // Only the last five bytes can hold the end marker, so only they are read back.
                    } while (retByte > 0 && Encoding.ASCII.GetString(ms.GetBuffer(), (int)Math.Max(0, ms.Length - 5), (int)Math.Min(5, ms.Length)) != "|EOF|");
                    // ToArray copies only the written bytes, not the spare capacity that GetBuffer
                    // exposes.
                    strRet = strRet + Encoding.UTF8.GetString(ms.ToArray());
                    stream.Close();
                    client.Close();
                }
                catch (Exception ex)
                {
                    _log.Error("消息接收失败：" + ex);
                    return CanNotConnect;
                }
            }
            // Everything from the first NUL onward is dropped, for example padding zeros left in a
            // reply.
            if (strRet.IndexOf('\0') != -1)
            {
                strRet = strRet.Remove(strRet.IndexOf('\0'));
            }
            try
            {
                // Example: for a reply "<Base64>|EOF|", the last five characters are cut off, the
                // Base64 part is decrypted, and "|EOF|" is appended to the plaintext. Replies
                // shorter than five characters, replies that are not Base64 and replies that fail
                // to decrypt all go to the catch.
                string strRetDe = strRet.Substring(0, strRet.Length - 5);
                strRetDe = AESSecurity.AesDecrypt(strRetDe, AesKey);
                strRet = strRetDe + "|EOF|";
            }
            catch (Exception ex)
            {
                _log.Error("消息转换失败：" + ex);
                // Replaces the whole reply with a fixed network error text that keeps the err
                // prefix and the |EOF| trailer.
                strRet = "err|@|连接示例机构服务器异常，请检查您的网络环境或者安全防护\n\n如还有问题请咨询服务热线55501234" + "|EOF|";
                return strRet;
            }
            return strRet;
        }
        private static byte[] RequestHeaders(string data, int DataByteLength)
        {
            // Builds a raw HTTP/1.0 POST to RequestUrl around data. Content-Length is the byte
            // count the caller passes in, and the whole request is encoded as UTF-8.
            StringBuilder sb = new StringBuilder();
            sb.Append("POST ").Append(RequestUrl).Append(" HTTP/1.0\r\n");
            sb.Append("Content-Type: application/x-www-form-urlencoded\r\n");
            sb.Append("Content-Length:" + DataByteLength.ToString() + "\r\n");
            sb.Append("\r\n");
            sb.Append(data);
            sb.Append("\r\n");
            return System.Text.Encoding.UTF8.GetBytes(sb.ToString());
        }
    }
}
