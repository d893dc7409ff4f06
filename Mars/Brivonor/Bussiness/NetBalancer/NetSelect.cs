/*
 * Finds a reachable database server by opening plain TCP connections from background threads. Each
 * entry has the form identifier-ip-port. A CheckTelnet instance parses one entry on its own thread
 * and, if the connect succeeds, writes the whole entry into the static NetSelect.aActiveServer.
 * The static methods clear that field, start the checks and then poll it briefly, returning the
 * entry found or an empty string. Failed probes write nothing, so failure shows only as the field
 * staying empty.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using log4net;
using System.Collections;
using System.Reflection;

namespace Brivonor.Bussiness.NetBalancer
{
    /// <summary>
    /// 适合CS结构，所有现场都只连接一个数据库
    /// </summary>
    public class NetSelect
    {
        /// <summary>
        /// aActiveServer is written by the check threads, and the first successful connect sets it.
        /// Each call clears it first, so a server found by an earlier call is not returned again.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared between the calling thread and the probe threads with no lock; every successful
        /// probe assigns it, so when several succeed the value read is whichever wrote last.
        /// </summary>
        internal static string aActiveServer = string.Empty;
        /// <summary>
        /// 格式：标识-ip-port
        /// 返回telnet的端口&速度成功情况
        /// </summary>
        /// <param name="aLst">数据库的列表</param> 
        /// <returns></returns>
        public static string GetActiveServer(ArrayList aLst)
        {
            //检查连接到哪个数据库
            aActiveServer = string.Empty;
            for (int i = 0; i < aLst.Count; i++)
            {
                CheckTelnet myselect = new CheckTelnet();
                myselect.aServer = aLst[i].ToString();
                myselect.StartCheck();

                // The first entry gets a one-second head start: if it connects in that time it is
                // returned and the other entries are never probed.
                if (i == 0)
                {
                    Thread.Sleep(1000);
                    if (aActiveServer.Trim().Length > 0)
                    {
                        _log.Error("使用当前值登陆:" + aActiveServer);
                        return aActiveServer;
                    }
                    _log.Error("用户选择的当前值不能登陆:" + aLst[i].ToString());
                }
            }
            // All probes are running now; poll 60 times 10 ms, about 0.6 s, for any result. With
            // an empty list this is the only wait and the result is empty.
            for (int i = 0; i < 60; i++)
            {
                if (aActiveServer.Trim().Length > 0)
                    return aActiveServer;
                Thread.Sleep(10);
            }

            return string.Empty;
        }

        public static string ValidateServer(String addr) 
        {
            //检查连接到哪个数据库
            CheckTelnet myselect = new CheckTelnet();
            myselect.aServer = (String)addr;
            // Cleared before the probe starts, so a fast probe's write cannot be wiped afterwards.
            aActiveServer = string.Empty;
            myselect.StartCheck();
            for (int i = 0; i < 60; i++)
            {
                // Only an exact match to this address counts, so a value written for another
                // address is not returned.
                if (aActiveServer == myselect.aServer)
                    return aActiveServer;
                Thread.Sleep(10);
            }

            return string.Empty;
        }
    }
    class CheckTelnet
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 启动线程
        /// </summary>
        internal void StartCheck()
        {
            Thread th = new Thread(new ThreadStart(GetServer));
            th.Start();
        }
        /// <summary>
        /// Must be set before StartCheck, because the new thread reads it.
        /// </summary>
        internal string aServer = string.Empty;
        private void GetServer()
        {
            string aip = string.Empty;
            string aPort = string.Empty;
            string aIdentifier = string.Empty;
            try
            {
                // Fewer than three dash-separated parts throws here and ends the probe; parts
                // after the third are ignored.
                aIdentifier = (aServer.Split('-'))[0];
                aip = (aServer.Split('-'))[1];
                aPort = (aServer.Split('-'))[2];
            }
            catch (Exception)
            {
                _log.Error("data.xml文件内容错误");
                return;
            }
            _log.Error("Telnet:aip:" + aip + "   aPort:" + aPort);
            try
            {
                // Only the first resolved address is tried. The client is disposed right after
                // Connect, so only reachability is tested; DNS, parse and connect failures are
                // swallowed below.
                IPAddress[] arrIp = Dns.GetHostAddresses(aip);
                IPAddress ip = arrIp[0];
                IPEndPoint point = new IPEndPoint(ip, int.Parse(aPort));
                using (TcpClient tc = new TcpClient())
                {
                    tc.SendTimeout = 5000;
                    tc.Connect(point);
                    //这个变量一定要指到NetSelect
                    NetSelect.aActiveServer = aServer;
                    _log.Error("telnet执行成功" + aServer);
                }
            }
            catch
            {

            }
        }
    }
}
