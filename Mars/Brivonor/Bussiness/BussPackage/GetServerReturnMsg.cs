/*
 * Turns raw datagrams from the server into stored replies, and lets other threads wait for a given
 * reply in that store. SaveServerReturnMsg deserializes the bytes into a ClassMsg and hands
 * message classes 1 and 2 to the shared busrecv store. The other three constructors each pair with
 * one polling method: by message id (GetBussReturnMsg), by guid (GetGuidReturnMsg) or by type
 * (GetTypeReturnMsg). Each polling method repeatedly queries busrecv until a reply appears, the
 * wait form reports a cancel, or recv_delay tries run out, and then sets the ManualResetEvent.
 * Every access to busrecv holds a Monitor lock on that object, so storing and looking up replies
 * never interleave.
 */
using System;
using Brivonor.Bussiness.Controls;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using Brivonor.Util;
using Brivonor.Bussiness;

namespace Brivonor.Bussiness.BussPackage
{
    class GetServerReturnMsg
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private ClassUserInfo _formMain;
        private byte[] _data;
        private IPAddress _ip;
        private int _port;

        /// <summary>
        /// Pause in milliseconds between polling tries. It is static, so a change affects every
        /// waiting instance at once.
        /// </summary>
        public static int ii_Sleep = 50;

        /// <summary>
        /// Sets up an instance for SaveServerReturnMsg; Data must hold one binary-serialized
        /// ClassMsg.
        /// </summary>
        public GetServerReturnMsg(ClassUserInfo w_main, Byte[] Data, IPAddress Ip, int Port)
        {
            _formMain = w_main;
            _data = Data;
            _ip = Ip;
            _port = Port;
        }

        public void SaveServerReturnMsg()
        {
            try
            {
                MemoryStream mss = new MemoryStream(_data);
                ClassSerializers _cs = new ClassSerializers();
                // The as cast yields null for any other object type, and reading MsgInfoClass then
                // throws; the outer catch logs that.
                ClassMsg tmsg = _cs.DeSerializeBinary(mss) as ClassMsg;
                // Only message classes 1 and 2 are stored; any other class is dropped without a
                // log entry.
                switch (tmsg.MsgInfoClass)
                {
                    case 1:
                    case 2:
                        {
                            try
                            {
                                // Locking busrecv itself matches the polling methods below, so a
                                // reply is never added while a waiter is reading.
                                System.Threading.Monitor.Enter(_formMain.busrecv);
                                _formMain.busrecv.NewMsgArrive(tmsg);
                            }
                            catch (Exception exc)
                            {
                                _log.Error(exc);
                            }
                            finally
                            {
                                System.Threading.Monitor.Exit(_formMain.busrecv);
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // This outer catch covers deserialization failures and writes them to both the
                // console and the log.
                System.Console.WriteLine("the SaveServerReturnMsg(GetServerReturnMsg) error:" + e.Message);
                _log.Error("the SaveServerReturnMsg(GetServerReturnMsg) error:" + e.Message);
            }
        }

        #region 取得Bussiness的返回消息
        private ClassUserInfo w_main = null;
        private fm_waiting w_waiting = null;
        private string is_msgid = null;
        private string is_msgguid = null;
        private Type msgType = null;
        private bool ib_delall = false;
        /// <summary>
        /// Set when a poll loop ends, whether or not a reply was found, so the waiting thread must
        /// check bs_ret or msg_ret for null.
        /// </summary>
        private ManualResetEvent manualResetEvent = null;

        //收到消息存储至此 用于不同线程之间返回消息处理传递。
        private Brivonor.Entity.BussStruct _bs_ret = null;
        /// <summary>
        /// Written by the polling thread and read by the thread that waits on the ManualResetEvent
        /// after it is set.
        /// </summary>
        public Brivonor.Entity.BussStruct bs_ret
        {
            get { return _bs_ret; }
            set { _bs_ret = value; }
        }

        private ClassMsg _msg_ret = null;
        public ClassMsg msg_ret
        {
            get { return _msg_ret; }
            set { _msg_ret = value; }
        }

        public GetServerReturnMsg(ClassUserInfo fm_main, fm_waiting fm_wait, string as_msgid, ManualResetEvent amre)
        {
            w_main = fm_main;
            w_waiting = fm_wait;
            is_msgid = as_msgid;
            manualResetEvent = amre;
        }
        /// <summary>
        /// The total wait is about recv_delay × (ii_Sleep + 1) ms. For example, 30 tries × 51 ms
        /// gives roughly 1.5 seconds, plus lock time.
        /// </summary>
        public void GetBussReturnMsg()
        {
            for (int i = 0; i < w_waiting.recv_delay; i++)
            {
                System.Threading.Thread.Sleep(1);
                if (w_waiting.ib_cancel)
                {
                    // A cancel is reported as an "err" + sep_col + text result, so callers that
                    // parse retmsg treat it like any other error.
                    bs_ret = new Brivonor.Entity.BussStruct();
                    bs_ret.retmsg = "err"+Brivonor.Entity.BussStruct.sep_col+"操作被用户取消！";
                    break;
                }
                try
                {
                    System.Threading.Monitor.Enter(w_main.busrecv);
                    // A null result means the reply has not arrived yet. If the lookup throws,
                    // bs_ret keeps its previous value.
                    bs_ret = w_main.busrecv.GetBussMsg(is_msgid);
                }
                catch (Exception exc)
                {
                    _log.Error(exc);
                }
                finally
                {
                    System.Threading.Monitor.Exit(w_main.busrecv);
                }
                if (bs_ret != null)
                {
                    break;
                }
                Thread.Sleep(ii_Sleep);
            }
            // When every try passes without a reply, bs_ret is left null.
            if (manualResetEvent != null)
                manualResetEvent.Set();
        }

        /// <summary>
        /// The ManualResetEvent comes before the guid here and after the id in the id constructor;
        /// that order is what tells the two string overloads apart.
        /// </summary>
        public GetServerReturnMsg(ClassUserInfo fm_main, fm_waiting fm_wait, ManualResetEvent amre,
            string as_msgguid)
        {
            w_main = fm_main;
            w_waiting = fm_wait;
            is_msgguid = as_msgguid;
            manualResetEvent = amre;
        }
        public void GetGuidReturnMsg()
        {
            for (int i = 0; i < w_waiting.recv_delay; i++)
            {
                System.Threading.Thread.Sleep(1);
                if (w_waiting.ib_cancel)
                {
                    // A cancel becomes a ClassMsg built with -1, and its text goes in TmpMsg.
                    msg_ret = new ClassMsg(-1, null, null);
                    msg_ret.TmpMsg = "操作被用户取消！";
                    break;
                }
                try
                {
                    System.Threading.Monitor.Enter(w_main.busrecv);
                    msg_ret = w_main.busrecv.GetMsg(is_msgguid);
                }
                catch (Exception exc)
                {
                    _log.Error(exc);
                }
                finally
                {
                    System.Threading.Monitor.Exit(w_main.busrecv);
                }
                if (msg_ret != null)
                {
                    break;
                }
                Thread.Sleep(ii_Sleep);
            }
            if (manualResetEvent != null)
                manualResetEvent.Set();
        }

        /// <summary>
        /// ab_delall is passed through unchanged to busrecv.GetMsg on each try.
        /// </summary>
        public GetServerReturnMsg(ClassUserInfo fm_main, fm_waiting fm_wait, Type msgType,bool ab_delall,
            ManualResetEvent amre)
        {
            w_main = fm_main;
            w_waiting = fm_wait;
            this.msgType=msgType;
            this.ib_delall=ab_delall;
            manualResetEvent = amre;
        }
        public void GetTypeReturnMsg()
        {
            for (int i = 0; i < w_waiting.recv_delay; i++)
            {
                System.Threading.Thread.Sleep(1);
                if (w_waiting.ib_cancel)
                {
                    msg_ret = new ClassMsg(-1, null, null);
                    msg_ret.TmpMsg = "操作被用户取消！";
                    break;
                }
                try
                {
                    System.Threading.Monitor.Enter(w_main.busrecv);
                    msg_ret = w_main.busrecv.GetMsg(msgType,ib_delall);
                }
                catch (Exception exc)
                {
                    _log.Error(exc);
                }
                finally
                {
                    System.Threading.Monitor.Exit(w_main.busrecv);
                }
                if (msg_ret != null)
                {
                    break;
                }
                Thread.Sleep(ii_Sleep);
            }
            if (manualResetEvent != null)
                manualResetEvent.Set();
        }
        #endregion
    }
}
