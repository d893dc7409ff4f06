namespace Brivonor.Bussiness.BussPackage
{
    using Brivonor.Bussiness;
    using Brivonor.Bussiness.CA;
    using Brivonor.Bussiness.Controls;
    using Brivonor.Entity;
    using Brivonor.Util;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using log4net;

    public class InvoiceCacheDeal
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly BussSend bsend;
        private readonly ClassUserInfo selfInfo;
        private readonly string is_bstsrvinfo = "";
        private readonly string is_casrvinfo = "";
        public static bool ib_stop = false;
        public static int ii_internal = 0x1388;

        public InvoiceCacheDeal(ClassUserInfo fm)
        {
            this.selfInfo = fm;
            this.bsend = new BussSend(fm);
            if (!fm.sysVar.TryGetValue("CASrvInfo", out this.is_casrvinfo))
            {
                this.is_casrvinfo = "";
            }
            else
            {
                this.is_casrvinfo = "\r\n" + this.is_casrvinfo;
            }
            if (!fm.sysVar.TryGetValue("BRIVONORSrvInfo", out this.is_bstsrvinfo))
            {
                this.is_bstsrvinfo = "";
            }
            else
            {
                this.is_bstsrvinfo = "\r\n" + this.is_bstsrvinfo;
            }
        }

        ~InvoiceCacheDeal()
        {
        }

        public void Run()
        {
            try
            {
                Thread.Sleep(1);
                string str = "";
                string issue = "";
                long count = 0L;
                string str9 = null;
                if (((this.selfInfo.status == 2) && this.selfInfo.sysVar.TryGetValue("CacheInvoiceOnlineUploadInterval", out str9)) || ((this.selfInfo.status == 3) && this.selfInfo.sysVar.TryGetValue("CacheInvliceOfflineUploadInterval", out str9)))
                {
                    ii_internal = Convert.ToInt32(str9) * 0x3e8;
                }
                while (!ib_stop)
                {
                    try
                    {
                        this.UploadCachedInvoice(ref count, ref str, ref issue);
                    }
                    catch (Exception exception)
                    {
                        _log.Error("缓存数据上传失败：" + exception);
                    }
                    Thread.Sleep(ii_internal);
                }
            }
            catch (Exception exception2)
            {
                _log.Error("缓存线程异常：" + exception2);
            }
        }

        private void UploadCachedInvoice(ref long count, ref string str, ref string issue)
        {
            string str4 = null;
            string bStrInfo = null;
            int index = 0;
            string str8 = null;
            Brivonor.Entity.BussStruct _struct3;
            if (count < 1L)
            {
                str4 = CaUtility.Base_GetCAData(1, ref count, ref str, ref issue);
                if (str4 != "")
                {
                    MessageBox.Show("CA KEY上的信息读取失败：" + BussSend.GetErrorMsgTxt(str4) + this.is_casrvinfo);
                    return;
                }
            }
            if (count < 1L)
            {
                return;
            }
            str4 = CaUtility.Base_GetCAData(4, ref count, ref str, ref issue);
            if (str4 != "")
            {
                MessageBox.Show("CA KEY上的信息读取失败：" + BussSend.GetErrorMsgTxt(str4) + this.is_casrvinfo);
                return;
            }
            Brivonor.Entity.BussStruct _struct = CaUtility.FindFPDATA_IN_CA(4, issue);
            if (_struct.retmsg != "ok")
            {
                if (BussSend.GetErrorMsgTxt(_struct.retmsg).Substring(0, "[10020]".Length) != "[10020]")
                {
                    MessageBox.Show("CA KEY上的信息读取失败：" + BussSend.GetErrorMsgTxt(_struct.retmsg) + this.is_casrvinfo);
                }
                return;
            }
            string str11 = _struct.bussid;
            string sysVersion = ClassUserInfo.Sys_Version;
            Brivonor.Entity.BussStruct _struct2 = this.bsend.SendMsgToServerDirect(_struct.CaFpxx.Data + "casign:" + _struct.CaFpxx.SignData + _struct.CaFpxx.Zsxlh + "\r\n|EOF|", str11, sysVersion);
            if ((_struct2.retmsg == "err" + Brivonor.Entity.BussStruct.sep_col + "服务器连接失败！") || (_struct2.retmsg == "err" + Brivonor.Entity.BussStruct.sep_col + "未收到服务器返回信息！|EOF|"))
            {
                return;
            }
            if (_struct2.retmsg == "ok")
            {
                str8 = _struct2.data[_struct2.data.Length - 1][1];
                str4 = CaUtility.Base_ModifyInvoice(2, str8.Substring(0, 0x2c), str8.Substring(0x2c));
                if (str4 != "")
                {
                    MessageBox.Show("更新CA KEY上的发票状态失败：" + BussSend.GetErrorMsgTxt(str4) + this.is_casrvinfo);
                    return;
                }
                string str13 = str8.Substring(0x1d, 1);
                if (str13 == "0")
                {
                    CaUtility.Hckp_had_hczs[_struct.data[1][3]]--;
                }
                else if (str13 == "1")
                {
                    bool flag;
                    decimal num4;
                    flag = false;
                    _struct3 = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(_struct.data[1][1], _struct.data[1][2], "2"));
                    if (_struct3.retmsg != "ok")
                    {
                        bStrInfo = BussSend.GetErrorMsgTxt(_struct3.retmsg);
                        flag = ((bStrInfo.Length > "[10020]".Length) && (bStrInfo.Substring(0, "[10020]".Length) == "[10020]")) && true;
                        if (!flag)
                        {
                            MessageBox.Show("读取CA KEY中的发票数据失败：" + BussSend.GetErrorMsgTxt(_struct3.retmsg) + this.is_casrvinfo);
                            return;
                        }
                    }
                    if (!flag && (_struct3.CaFpxx.Fp_Upload_Flag == "N"))
                    {
                        num4 = Convert.ToDecimal(_struct.data[1][0x11]);
                    }
                    else
                    {
                        num4 = Convert.ToDecimal(_struct.data[1][0x11]);
                    }
                    CaUtility.Hckp_had_hcje[_struct.data[1][3]] -= num4;
                    CaUtility.Hckp_had_hczs[_struct.data[1][3]]--;
                }
                if (((str13 == "0") || (str13 == "1")) || (str13 == "2"))
                {
                    index = _struct2.Init_retmsg.IndexOf("as_fph:");
                    str4 = CaUtility.Base_UpdateAuthData(Convert.ToUInt32("61751"), _struct2.Init_retmsg.Substring(0, index), _struct2.Init_casign);
                    if (str4 != "")
                    {
                        MessageBox.Show("更新CA KEY上的权限文件失败：" + BussSend.GetErrorMsgTxt(str4) + this.is_casrvinfo);
                        return;
                    }
                }
                count--;
            }
            else
            {
                MessageBox.Show("发票自动上传失败：\r\n\r\n" + BussSend.GetErrorMsgTxt(_struct2.retmsg) + this.is_bstsrvinfo);
            }
        }
    }
}
