/*
 * Runs the client's whole login sequence for the main form. A waiting form runs on its own thread
 * while a fixed chain of business requests fetches taxpayer, invoice, permission and
 * system-variable data. That data comes from the server through BussSend, or from the auth file on
 * the CA key in the 脱机CA status. Each step's result goes into the local database or selfInfo, and
 * in the CA status the returned auth data is written back to the key before the next step. Server
 * variables then set socket timeouts and rewrite update and server settings in XML files,
 * key-based users get their cached-invoice permissions recomputed, an optional account download
 * runs, and loginSucced finishes.
 */
using Brivonor.Bussiness;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA;
using Brivonor.Bussiness.Controls;
using DevComponents.DotNetBar;
using System;
using System.Threading;
using System.Windows.Forms;
using Brivonor.Entity;
using Brivonor.Bussiness.Business;
using Brivonor.Util;
using Microsoft.Win32;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Xml;
using Brivonor.Communicate;
using log4net;
using BaseData;
using BSE.Windows.Forms;
using PicResources;
using DownLoadFile;
using System.Resources;
using Mars;
using Utils.UnInstall;

namespace Mars
{
    public partial class FormMain
    {
        /// <summary>
        /// Performs one login attempt. cg_flag is never read here and is only passed on to every
        /// ReadLogin call, so the caller's value survives a retry. The method returns right after
        /// ReadLogin on each handled failure and after loginSucced on success.
        /// </summary>
        private void Login(bool cg_flag)
        {
            try
            {
                // The waiting form is kept on selfInfo so that BussSend and LogonDBDeal, which are
                // handed selfInfo.iw_waiting, report to the same form; each completed step below
                // advances its progress once.
                selfInfo.iw_waiting = new Brivonor.Bussiness.BussPackage.fm_waiting();
                selfInfo.iw_waiting.SetMaxProgress(8);
                if (selfInfo.status == (int)加密卡类型.CA)
                    selfInfo.iw_waiting.SetMaxProgress(8);

                BussSend bussSend = new BussSend(selfInfo);
                // ShowWaitFormRun runs on a separate thread so the form keeps updating while this
                // method blocks on network and key calls; every exit path must pass waitThread to
                // CloseWaitForm.
                System.Threading.Thread waitThread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWaitFormRun));
                waitThread.Start();

                // LogonDBDeal writes each step's result to the local database; its Set methods
                // return an empty string on success and an error text otherwise, which the checks
                // below rely on.
                LogonDBDeal logonDBDeal = new LogonDBDeal(selfInfo, ref selfInfo.iw_waiting);

                BussStruct bs = new BussStruct();
                clear_sys();
                selfInfo.iw_waiting.SetShowText("正在获取纳税人信息，请稍后……");
                bs.bussid = BussID.logon;

                BussStruct result;
                string ret;
                DialogResult dr1;
                // In the 脱机CA status no server is contacted: the response for the same business id
                // is read from the auth file on the CA key, so the later code handles both sources
                // through one BussStruct shape.
                if (selfInfo.status == (int)加密卡类型.脱机CA)
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    // Requests are sent as parallel tables: datacol lists the parameter names and
                    // data pairs each name with its value, here the operator code and password.
                    bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_pwd" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_pwd", selfInfo.Kpy_pwd } };
                    result = bussSend.MsgSend("正在获取纳税人信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }

                // Any retmsg other than exactly "ok" is a failure, and every branch inside ends in
                // ReadLogin and return, so nothing after this block runs for a failed logon.
                if (result.retmsg != "ok")
                {
                    CloseWaitForm(waitThread);

                    //如果登录不成功，而且状态为内网卡
                    if (result.retmsg.IndexOf("用户名或密码错") > 0 && selfInfo.status == (int)加密卡类型.CA)
                    {
                        // After a credential error on a CA key, the operator account is requested
                        // again with only the operator code so the key's data can be refreshed.
                        // The user is sent back to log in again whether this succeeds or fails.
                        bs.bussid = BussID.get_kpyzh;

                        bs.datacol = new string[][] { new string[] { "as_userid" } };
                        bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };

                        result = bussSend.MsgSend("正在更新纳税人信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                        if (result.retmsg != "ok")
                        {
                            // An "非法CA用户" answer leads to CaUtility.BindKpy, which returns an
                            // empty string on success or an error text. Either way the flow
                            // returns to ReadLogin afterwards.
                            if (result.retmsg.IndexOf("非法CA用户") > 0)
                            {
                                ret = CaUtility.BindKpy(selfInfo);
                                if (ret != "")
                                {
                                    MessageBox.Show(ret);
                                    ReadLogin(false,cg_flag);
                                    return;
                                }
                                selfInfo.iw_waiting.ShowMessageBox("纳税人信息更新成功,请重新登录!");
                                ReadLogin(false,cg_flag);
                                return;
                            }
                            else
                            {
                                MessageBox.Show(result.retmsg);
                                ReadLogin(false,cg_flag);
                                return;
                            }
                        }

                        // bs.bussid still holds get_kpyzh here, so the refreshed auth message and
                        // its signature are stored on the key under that id.
                        ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                        if (ret != "")
                        {
                            CloseWaitForm(waitThread);
                            selfInfo.iw_waiting.ShowMessageBox("更新CA KEY上的权限信息失败：" + ret);
                            ReadLogin(false,cg_flag);
                            return;
                        }

                        MessageBox.Show("纳税人信息更新成功,请重新登录!");
                        ReadLogin(false,cg_flag);
                        return;
                    }

                    if (selfInfo.status == (int)加密卡类型.CA)
                    {
                        // Only these two exact connection-failure texts offer the offline choice;
                        // any other CA failure falls through to the generic error message below.
                        if (BussSend.GetErrorMsgTxt(result.retmsg) == "服务器连接失败！" || BussSend.GetErrorMsgTxt(result.retmsg) == "未收到服务器返回信息！|EOF|")
                        {
                            dr1 = MessageBox.Show("    登录到服务器失败，CA用户可不用登录到服务器直接进入系统进行开票处理（发票号段及开票权限数据必须要登录到服务器才能更新），也可继续尝试登录到服务器" +
                                "\r\n\r\n〖是〗：继续尝试登录到服务器" + "\r\n〖否〗：不登录到服务器，直接进系统开票" + "\r\n〖取消〗：取消登录，返回登录界面", "登录方式选择", MessageBoxButtons.YesNoCancel);

                            // Yes retries against the server and No switches to offline login,
                            // both passing true to ReadLogin. Cancel passes false and returns to
                            // the login screen.
                            if (dr1 == DialogResult.Yes)
                            {
                                ReadLogin(true,cg_flag);
                                return;
                            }
                            else if (dr1 == DialogResult.No)
                            {
                                // Both selfInfo.status and the login form's offline radio button
                                // are switched, so the next attempt and the login screen agree on
                                // the 脱机CA path that reads from the key.
                                selfInfo.status = (int)加密卡类型.脱机CA;
                                f.rb_ca_offline.Checked = true;
                                ReadLogin(true,cg_flag);
                                return;
                            }
                            else
                            {
                                ReadLogin(false,cg_flag);
                                return;
                            }
                        }
                    }

                    // The raw retmsg goes through BussSend.GetErrorMsgTxt before display, as in
                    // every later failure message of this method.
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                    ReadLogin(false,cg_flag);
                    return;
                }
                // Set as soon as the first request succeeds, before any later step has had the
                // chance to fail.
                ib_remote_logonsucc = true;

                selfInfo.iw_waiting.IncreaseProgress();
                selfInfo.iw_waiting.SetShowText("获取纳税人信息成功，更新本地数据库");

                // The logon result is a single row read by fixed position. Cells 1 to 20 are used
                // below, so a row with fewer than 21 cells throws IndexOutOfRangeException into
                // the outer catch, which exits the application.
                selfInfo.Nsr_sxh = result.data[0][1];
                selfInfo.Nsrbm = result.data[0][2];
                selfInfo.Nsr_nsrmc = result.data[0][3];
                selfInfo.Nsr_swjgdm = result.data[0][4];
                selfInfo.Nsr_swjgmc = result.data[0][5];
                selfInfo.Nsr_sbh = result.data[0][6];
                selfInfo.Nsr_lxdh = result.data[0][7];
                selfInfo.Kpy_cname = result.data[0][8];
                // The clock thread is created only once per process because of the null check.
                // Offline it starts from the local time; online it starts from the server's time
                // string in cell 10. The 1 ms sleep yields the processor right after the thread
                // starts.
                if (selfInfo.status == (int)加密卡类型.脱机CA && GenerateSysTimer == null)
                {
                    GenerateSysTimer = new System.Threading.Thread(new ThreadStart(
                    new Sys_Timer(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Run));
                    GenerateSysTimer.Start();
                    System.Threading.Thread.Sleep(1);
                }
                else if (GenerateSysTimer == null)
                {
                    GenerateSysTimer = new System.Threading.Thread(new ThreadStart(
                    new Sys_Timer(result.data[0][10]).Run));
                    GenerateSysTimer.Start();
                    System.Threading.Thread.Sleep(1);
                }

                // The operator record is stored as a positional array of 15 values. The sixth
                // value is left empty, and cells 9, 11, 12 and 20 of the result are stored here
                // without being kept on selfInfo.
                ret = logonDBDeal.SetKpyxx(new string[]{selfInfo.Nsr_swjgdm,selfInfo.Nsr_swjgmc,selfInfo.Nsrbm,
                    selfInfo.Nsr_sxh,selfInfo.Nsr_nsrmc,"",selfInfo.Nsr_sbh,
                    selfInfo.Nsr_lxdh,result.data[0][9],selfInfo.Kpy_ccode,selfInfo.Kpy_cname,selfInfo.Kpy_pwd,result.data[0][11],result.data[0][12],result.data[0][20]
                    });
                if (ret != "")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + ret);
                    ReadLogin(false,cg_flag);
                    return;
                }

                selfInfo.Hy_dm = result.data[0][13];
                selfInfo.Hy_mc = result.data[0][14];
                selfInfo.Yhzh = result.data[0][15];
                selfInfo.Yhmc = result.data[0][16];

                selfInfo.Gsdjzh = result.data[0][17];
                selfInfo.Nsr_dz = result.data[0][18];
                selfInfo.Sdhbz = result.data[0][19];

                // In the CA status each step's signed auth data is written to the key under that
                // step's business id, and a failure aborts login. The same block follows every
                // later step. The 脱机CA status skips it because its data was read from the key.
                if (selfInfo.status == (int)加密卡类型.CA)
                {
                    ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                        ReadLogin(false,cg_flag);
                        return;
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取发票种类、发票代码信息，请稍后……");

                // A fresh BussStruct per step keeps the previous request's parameter tables from
                // being resent with the next business id.
                bs = new BussStruct();
                bs.bussid = BussID.get_fpzldm;

                if (selfInfo.status == (int)加密卡类型.脱机CA)
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    result = bussSend.MsgSend("正在获取发票种类、发票代码信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }

                if (result.retmsg != "ok")
                {
                    CloseWaitForm(waitThread);

                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                    ReadLogin(false,cg_flag);
                    return;
                }

                selfInfo.iw_waiting.IncreaseProgress();
                selfInfo.iw_waiting.SetShowText("获取发票种类、发票代码信息成功，更新本地数据库");

                ret = logonDBDeal.SetFpzldm(result);
                if (ret != "")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + ret);
                    ReadLogin(false,cg_flag);
                    return;
                }


                if (selfInfo.status == (int)加密卡类型.CA)
                {
                    ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                        ReadLogin(false,cg_flag);
                        return;
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取发票领购相关信息，请稍后……");

                bs = new BussStruct();
                bs.bussid = BussID.get_fplgqk;

                if (selfInfo.status == (int)加密卡类型.脱机CA)
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    // "%" for both invoice type and invoice code asks for all of them; as_bjbz is
                    // sent as "0".
                    bs.datacol = new string[][] { new string[] { "as_userid" }, new string[] { "as_fpzldm" }, new string[] { "as_fpdm" }, new string[] { "as_bjbz" } };

                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode }, new string[] { "as_fpzldm", "%" }, new string[] { "as_fpdm", "%" }, new string[] { "as_bjbz", "0" } };
                    result = bussSend.MsgSend("正在获取发票领购相关信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }

                if (result.retmsg != "ok")
                {
                    // This exact error text, line breaks included, is treated as "no invoices
                    // purchased yet". Login continues with a notice, but neither SetFplgxx nor the
                    // key update runs for this step. Any other error aborts.
                    if (result.retmsg == "err|@|发票领购信息未找到！\r\nas_fptp: \r\nas_hdfp: \r\n\r\n")
                    {
                        selfInfo.iw_waiting.ShowMessageBox("未找到发票领购信息，请先到主管税务机关领购发票！");
                        selfInfo.iw_waiting.IncreaseProgress();
                        selfInfo.iw_waiting.SetShowText("获取发票领购相关信息完成");
                    }
                    else
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                        ReadLogin(false,cg_flag);
                        return;
                    }
                }
                else
                {
                    selfInfo.iw_waiting.IncreaseProgress();
                    selfInfo.iw_waiting.SetShowText("获取发票领购相关信息成功，更新本地数据库");

                    ret = logonDBDeal.SetFplgxx(result);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("登录处理失败：" + ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                    if (selfInfo.status == (int)加密卡类型.CA)
                    {
                        ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                        if (ret != "")
                        {
                            CloseWaitForm(waitThread);
                            MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                            ReadLogin(false, cg_flag);
                            return;
                        }
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取纳税人缓存权限设置信息，请稍后……");

                bs = new BussStruct();
                bs.bussid = BussID.get_hcqx;

                if (selfInfo.status == (int)加密卡类型.脱机CA)
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    result = bussSend.MsgSend("正在获取纳税人缓存权限设置信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }

                if (result.retmsg != "ok")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                    ReadLogin(false,cg_flag);
                    return;
                }

                selfInfo.iw_waiting.IncreaseProgress();
                selfInfo.iw_waiting.SetShowText("获取纳税人缓存权限设置信息成功，更新本地数据库");

                ret = logonDBDeal.SetHcqx(result, selfInfo);
                if (ret != "")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + ret);
                    ReadLogin(false,cg_flag);
                    return;
                }

                if (selfInfo.status == (int)加密卡类型.CA)
                {
                    ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                        ReadLogin(false,cg_flag);
                        return;
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取获取纳税人品目信息，请稍后……");

                bs = new BussStruct();
                bs.bussid = BussID.get_pmxx;

                if (selfInfo.status == (int)加密卡类型.脱机CA)
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    // Unlike the other steps, the item request sends the taxpayer code Nsrbm as
                    // as_userid rather than the operator code.
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Nsrbm } };
                    result = bussSend.MsgSend("正在获取纳税人品目信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }

                if (result.retmsg != "ok")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                    ReadLogin(false,cg_flag);
                    return;
                }

                selfInfo.iw_waiting.IncreaseProgress();
                selfInfo.iw_waiting.SetShowText("获取纳税人品目信息，更新本地数据库");

                // The raw item rows are kept on selfInfo as well as being handed to SetPmxx for
                // the local database.
                selfInfo.is_pmxx = result.data;

                ret = logonDBDeal.SetPmxx(result, selfInfo);
                if (ret != "")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + ret);
                    ReadLogin(false, cg_flag);
                    return;
                }
                if (selfInfo.status == (int)加密卡类型.CA)
                {
                    ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取开票员权限信息，请稍后……");

                bs = new BussStruct();
                bs.bussid = BussID.get_dykpqx;

                if (selfInfo.status == (int)加密卡类型.脱机CA)
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_userid" } };
                    bs.data = new string[][] { new string[] { "as_userid", selfInfo.Kpy_ccode } };
                    result = bussSend.MsgSend("正在获取开票员权限信息，请稍后……", ref bs, true, selfInfo.iw_waiting);
                }

                if (result.retmsg != "ok")
                {
                    CloseWaitForm(waitThread);
                    MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                    ReadLogin(false, cg_flag);
                    return;
                }

                selfInfo.iw_waiting.IncreaseProgress();

                // Operator permissions go only into selfInfo.sdhAuth, not the local database. The
                // cached-invoice check further down adjusts these same permissions.
                selfInfo.sdhAuth.SetSdhAuths(result);

                if (selfInfo.status == (int)加密卡类型.CA)
                {
                    ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }

                selfInfo.iw_waiting.SetShowText("正在获取系统变量列表，请稍后……");

                bs = new BussStruct();
                bs.bussid = BussID.get_xtblxx;
                if (selfInfo.status == (int)加密卡类型.脱机CA)
                {
                    result = Brivonor.Bussiness.CA.CaUtility.GetAuthFileDataFromCA(bs.bussid);
                    // Offline, an error whose display text starts with "[10020]" is tolerated and
                    // login continues with whatever result.data holds. The loop below guards
                    // against that data being null.
                    if (result.retmsg != "ok" && BussSend.GetErrorMsgTxt(result.retmsg).Substring(0, "[10020]".Length) != "[10020]")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                else
                {
                    bs.datacol = new string[][] { new string[] { "as_bllb" } };
                    bs.data = new string[][] { new string[] { "as_bllb", "00" } };

                    result = bussSend.MsgSend("正在获取系统变量列表，请稍后……", ref bs, true, selfInfo.iw_waiting);
                    if (result.retmsg != "ok")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("登录处理失败：" + BussSend.GetErrorMsgTxt(result.retmsg));
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                selfInfo.iw_waiting.IncreaseProgress();

                // Rows are read in order and reading stops at the first row whose first cell is
                // not "as_return". Each row of at least three cells stores cell 2 under the name
                // in cell 1. Example: {"as_return","SocketSendTimeOut","30"} stores "30" under
                // SocketSendTimeOut. An empty row neither stops the loop nor adds an entry.
                for (int i = 0; result.data != null && i < result.data.Length; i++)
                {
                    if (result.data[i].Length > 0 && result.data[i][0] != "as_return")
                    {
                        break;
                    }

                    if (result.data[i].Length >= 3)
                    {
                        selfInfo.sysVar[result.data[i][1]] = result.data[i][2];
                    }
                }

                if (selfInfo.status == (int)加密卡类型.CA)
                {
                    ret = CaUtility.Base_UpdateAuthData(Convert.ToUInt32(bs.bussid), result.Init_retmsg, result.Init_casign);
                    if (ret != "")
                    {
                        CloseWaitForm(waitThread);
                        MessageBox.Show("更新CA KEY上的权限信息失败：" + ret);
                        ReadLogin(false, cg_flag);
                        return;
                    }
                }
                string SocketSendTimeOut;
                string SocketReceiveTimerOut;

                string New_BSTupdateTax;
                string New_BSTupdateBrivonor;

                string New_BRIVONORServerIP;
                string New_BRIVONORServerPort;
                string New_BRIVONORAutoUpdateTime;
                // The timeout values are parsed as integers and multiplied by 1000 before being
                // stored on SocketBIZ, so "30" becomes 30000. A non-numeric value throws and the
                // outer catch exits the application.
                if (selfInfo.sysVar.TryGetValue("SocketSendTimeOut", out SocketSendTimeOut))
                {
                    SocketBIZ.il_SendTimeOut = Convert.ToInt32(SocketSendTimeOut) * 1000;
                }
                if (selfInfo.sysVar.TryGetValue("SocketReceiveTimerOut", out SocketReceiveTimerOut))
                {
                    SocketBIZ.il_ReceiveTimeOut = Convert.ToInt32(SocketReceiveTimerOut) * 1000;
                }

                // A missing key leaves its variable null. The auto-update time is read under the
                // key "BRIVONORAutoUpdateTime", and it is not part of the presence check below.
                selfInfo.sysVar.TryGetValue("New_BSTupdateTax", out New_BSTupdateTax);
                selfInfo.sysVar.TryGetValue("New_BSTupdateBrivonor", out New_BSTupdateBrivonor);
                selfInfo.sysVar.TryGetValue("New_BRIVONORServerIP", out New_BRIVONORServerIP);
                selfInfo.sysVar.TryGetValue("New_BRIVONORServerPort", out New_BRIVONORServerPort);
                selfInfo.sysVar.TryGetValue("BRIVONORAutoUpdateTime", out New_BRIVONORAutoUpdateTime);

                // The update URLs and the server address are rewritten only when all four lists
                // were supplied; otherwise the existing files are left as they are.
                if (New_BSTupdateTax != null && New_BSTupdateBrivonor != null && New_BRIVONORServerIP != null && New_BRIVONORServerPort != null)
                {


                // The two update lists are comma-separated and paired by position: one random
                // index picks both the client URL and the matching background-update URL. Example:
                // "u1,u2" and "b1,b2" with index 1 give u2 and b2. The index range comes from the
                // first list's length.
                string[] New_BSTupdateTax_arr = New_BSTupdateTax.Split(',');
                string[] New_BSTupdateBrivonor_arr = New_BSTupdateBrivonor.Split(',');
                Random rd1 = new Random();
                int intNext1 = rd1.Next(New_BSTupdateTax_arr.Length);
                New_BSTupdateTax = New_BSTupdateTax_arr[intNext1];
                New_BSTupdateBrivonor = New_BSTupdateBrivonor_arr[intNext1];



                // The server IP and port lists are paired the same way with their own random
                // index, so each login picks one listed server at random.
                string[] New_BRIVONORServerIP_arr = New_BRIVONORServerIP.Split(',');
                string[] New_BRIVONORServerPort_arr = New_BRIVONORServerPort.Split(',');
                Random rd2 = new Random();
                int intNext2 = rd2.Next(New_BRIVONORServerIP_arr.Length);
                New_BRIVONORServerIP = New_BRIVONORServerIP_arr[intNext2];
                New_BRIVONORServerPort = New_BRIVONORServerPort_arr[intNext2];

                // IPAddress.Parse and int.Parse throw on malformed entries; the exception reaches
                // the outer catch and exits the application.
                ClassUserInfo.ServerIP_user = IPAddress.Parse(New_BRIVONORServerIP_arr[intNext2]);
                ClassUserInfo.ServerPort_user = int.Parse(New_BRIVONORServerPort_arr[intNext2]);
                #region 客户端自动更新url写入
                // Config.xml is looked up next to the executable. The chosen URL goes into the
                // UPDATEURL attribute of the root's first child and is also written as
                // RemoteUpdateDir in Tax.exe.config. If the file is missing, only a warning is
                // shown and login goes on.
                string currdir = Application.StartupPath;
                XmlDocument doc = new XmlDocument();
                if (File.Exists(currdir + "\\Config.xml"))
                {
                    doc.Load(currdir + "\\Config.xml");
                    doc.DocumentElement.FirstChild.Attributes["UPDATEURL"].Value = New_BSTupdateTax;
                    doc.Save(currdir + "\\Config.xml");
                    ConfigData.ModConfig("Tax.exe.config", "RemoteUpdateDir", New_BSTupdateTax);
                }
                else
                {
                    MessageBox.Show("系统缺少配置文件[Config.xml],请及时更新或重新安装!");
                }
                #endregion
                #region 后台升级url和通讯服务器写入configxml
                // The background updater's files are changed only when it is reported as
                // installed. Its Config.xml gets the paired background URL, and its
                // AutoUpdateServer.exe.config gets the CheckTime value.
                string path = DownLoadBiz.GetUninstallDir("BRIVONORAutoUpdate");
                XmlDocument doc1 = new XmlDocument();
                if (UninstallInfo.isInstall("BRIVONORAutoUpdate"))
                {
                    if (File.Exists(path + "\\Config.xml"))
                    {
                        doc1.Load(path + "\\Config.xml");
                        doc1.DocumentElement.FirstChild.Attributes["UPDATEURL"].Value = New_BSTupdateBrivonor;
                        doc1.Save(path + "\\Config.xml");
                        ConfigData.ModConfig(path + "\\AutoUpdateServer.exe.config", "CheckTime", New_BRIVONORAutoUpdateTime);

                    }
                    else
                    {
                        MessageBox.Show("自动升级程序缺少配置文件!");
                    }
                }
                #endregion
                #region 通讯服务器写入user_data.xml
                ClassUserInfo.ServerIP_user = IPAddress.Parse(New_BRIVONORServerIP);
                ClassUserInfo.ServerPort_user = int.Parse(New_BRIVONORServerPort);

                XmlDocument doc2 = new XmlDocument();
                // user_data.xml is opened by a relative path, so it resolves against the current
                // working directory rather than the startup folder used for Config.xml. The first
                // UserlocalhostIP and UserlocalhostPort nodes receive the chosen server.
                doc2.Load("xml\\user_data.xml");
                doc2.DocumentElement.SelectNodes("UserlocalhostIP")[0].InnerText = New_BRIVONORServerIP;
                doc2.DocumentElement.SelectNodes("UserlocalhostPort")[0].InnerText = New_BRIVONORServerPort;
                doc2.Save("xml\\user_data.xml");
                #endregion
                }

                #region "验算缓存权限"
                // Both key-based statuses recompute the cached-invoice permissions in
                // selfInfo.sdhAuth from the invoices recorded on the key.
                if (selfInfo.status == (int)加密卡类型.CA || selfInfo.status == (int)加密卡类型.脱机CA)
                {
                    selfInfo.iw_waiting.SetShowText("正在验算开票权限数据，请稍后……");

                    string ls_vArrayFp = ""; string ls_vArrayJe = "";
                    long ll_count = 0;
                    try
                    {
                        // GET_FPSL fills the count ll_count and the two strings. The same
                        // variables are then passed by reference to GET_FPDATA, which refills
                        // them.
                        ret = Brivonor.Bussiness.CA.CaUtility.Base_GetCAData((uint)Brivonor.Bussiness.CA.CAStruct.ACTION_TYPE.GET_FPSL, ref ll_count, ref ls_vArrayFp, ref ls_vArrayJe);
                        if (ret != "")
                        {
                            CloseWaitForm(waitThread);
                            MessageBox.Show("读取CA KEY上的统计信息失败：" + ret);
                            ReadLogin(false, cg_flag);
                            return;
                        }

                        ret = Brivonor.Bussiness.CA.CaUtility.Base_GetCAData((uint)Brivonor.Bussiness.CA.CAStruct.ACTION_TYPE.GET_FPDATA, ref ll_count, ref ls_vArrayFp, ref ls_vArrayJe);
                        //ret为返回的错误信息，如果返回[10020]则表示CA没有往缓存发票写数据，不需要返回ReadLogin(false)跳出。
                        if (ret != "")
                        {
                            if (BussSend.GetErrorMsgTxt(ret).Substring(0, "[10020]".Length) != "[10020]")
                            {
                                CloseWaitForm(waitThread);
                                MessageBox.Show("读取CA KEY上的统计信息失败1：" + ret);
                                ReadLogin(false, cg_flag);
                                return;
                            }
                        }
                        else
                        {
                            // The invoice string returned by the key is stored in CaUtility's
                            // static Hckp_wscfp_zzsj.
                            Brivonor.Bussiness.CA.CaUtility.Hckp_wscfp_zzsj = ls_vArrayFp;

                            // ls_vArrayJe acts as a cursor: each lookup is given its current
                            // value, and the end of each pass sets it to that record's Fp_Kpsj
                            // before the next lookup. ret is cleared first so a value left from
                            // the previous record cannot fail this one.
                            for (long i = 0; i < ll_count; i++)
                            {
                                ret = "";
                                BussStruct bussStruct_fpxx = Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA((uint)Brivonor.Bussiness.CA.CAStruct.ACTION_TYPE.GET_FPDATA, ls_vArrayJe);
                                if (bussStruct_fpxx.retmsg != "ok")
                                {
                                    CloseWaitForm(waitThread);
                                    MessageBox.Show("读取CA KEY上的发票信息失败：[" + i + "]" + BussSend.GetErrorMsgTxt(bussStruct_fpxx.retmsg));
                                    ReadLogin(false, cg_flag);
                                    return;
                                }

                                // The cache state is the text of Fp_NO from offset 29 on. "0" and
                                // "1" update permissions with that state directly, "2" needs the
                                // matching record below, and any other value changes nothing. An
                                // Fp_NO shorter than 29 characters throws into the catch below.
                                string cval = bussStruct_fpxx.CaFpxx.Fp_NO.Substring(29);
                                if (cval == "0")   //未缓存
                                {
                                    ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bussStruct_fpxx, "0", "2");
                                }
                                else if (cval == "1")   //缓存未开具
                                {
                                    ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bussStruct_fpxx, "1", "2");
                                }
                                else if (cval == "2")  //已缓存。需要判断是开具了红字发票还是开具了蓝字发票
                                {
                                    //走到这里说明已经开具缓存开具成功了
                                    BussStruct bussStruct_hzfpxx = Brivonor.Bussiness.CA.CaUtility.FindFPDATA_IN_CA((uint)Brivonor.Bussiness.CA.CAStruct.ACTION_TYPE.GET_FPKCD, Brivonor.Bussiness.CA.CaUtility.FPNoJoin(bussStruct_fpxx.data[1][1], bussStruct_fpxx.data[2][1], "1"));
                                    // For state "2", a second GET_FPKCD lookup uses a key that
                                    // FPNoJoin builds from cells [1][1] and [2][1] of the invoice
                                    // record plus "1". Permissions are updated only when that
                                    // record is found and its Fp_Upload_Flag is "N"; a "[10020]"
                                    // error on this lookup is tolerated.
                                    if (bussStruct_hzfpxx.retmsg != "ok")
                                    {
                                        if (BussSend.GetErrorMsgTxt(bussStruct_hzfpxx.retmsg).Substring(0, "[10020]".Length) != "[10020]")
                                        {
                                            CloseWaitForm(waitThread);
                                            MessageBox.Show("读取CA KEY上的发票信息失败：" + BussSend.GetErrorMsgTxt(bussStruct_hzfpxx.retmsg));
                                            ReadLogin(false, cg_flag);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (bussStruct_hzfpxx.CaFpxx.Fp_Upload_Flag == "N")
                                        {
                                            ret = selfInfo.sdhAuth.UpdateSdhAuths_From_Fpxx(bussStruct_hzfpxx, "2", "2");
                                        }
                                    }

                                }

                                // A failed permission update stops login, and the message names
                                // the record's zero-based index, e.g. "[3]" for the fourth
                                // invoice.
                                if (ret != "")
                                {
                                    CloseWaitForm(waitThread);
                                    MessageBox.Show("缓存发票权限检查失败：[" + i + "]" + ret);
                                    ReadLogin(false, cg_flag);
                                    return;
                                }

                                ls_vArrayJe = bussStruct_fpxx.CaFpxx.Fp_Kpsj;
                            }
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Any exception in the cache check, such as a short Fp_NO, is logged and
                        // returns the user to login instead of reaching the outer catch that
                        // exits.
                        _log.Error(ex1);
                        CloseWaitForm(waitThread);
                        MessageBox.Show("缓存发票权限检查失败：" + ex1.Message);
                        ReadLogin(false, cg_flag);
                        return;
                    }

                    selfInfo.iw_waiting.IncreaseProgress();
                }
                #endregion

                bool lb_download_failed = false;
                // The account download runs only online and only when the login form's login_type
                // is 0. A failed download is reported but does not stop login.
                if (selfInfo.status != (int)加密卡类型.脱机CA && f.login_type == 0)
                {
                    selfInfo.iw_waiting.SetShowText("宝稅通服务器数据下载，请稍后……");
                    //下载宝稅通版本信息
                    XmlDocument xdoc1 = new XmlDocument();
                    // recordid.xml and user.xml are read from the relative xml folder, and only
                    // the first bstid and user1 nodes are used.
                    xdoc1.Load("xml/recordid.xml");
                    XmlNode workbasenum1 = xdoc1.DocumentElement.SelectNodes("bstid")[0];
                    BussSend_user bu = new BussSend_user(selfInfo);
                    BussStruct bss = new BussStruct();
                    // Business id "10006" is sent through BussSend_user with a fixed as_id of
                    // "hx", the operator password, and the operator code as as_nsrbm.
                    bss.bussid = "10006";
                    bss.datacol = new string[][] { new string[] { "as_id" }, new string[] { "as_pw" }, new string[] { "as_nsrbm" } };
                    bss.data = new string[][] { new string[] { "as_id", "hx" }, new string[] { "as_pw", selfInfo.Kpy_pwd }, new string[] { "as_nsrbm", selfInfo.Kpy_ccode } };

                    result = bu.MsgSend(ref bss, selfInfo.iw_waiting);
                    // On failure the waiting form is closed here and lb_download_failed is set, so
                    // the close at the end of the method is skipped; login still completes.
                    if (result.retmsg != "ok")
                    {
                        _log.Error(result.retmsg);
                        selfInfo.iw_waiting.ShowMessageBox("宝稅通服务器：" + result.retmsg.Replace("err|@|", ""));
                        CloseWaitForm(waitThread);
                        lb_download_failed = true;
                    }
                    else
                    {
                        selfInfo.iw_waiting.IncreaseProgress();
                        selfInfo.iw_waiting.SetShowText("数据下载成功！");
                        XmlDocument xdoc2 = new XmlDocument();
                        xdoc2.Load("xml/user.xml");
                        XmlNode workbasenum2 = xdoc2.DocumentElement.SelectNodes("user1")[0];
                        // Cell 1 decides the binding. A single space marks the account unbound.
                        // "brivonor" marks it unbound and reopens the registration control after
                        // closing any open one. Any other value is saved as the bound id, and only
                        // this case rewrites recordid.xml.
                        if (result.data[0][1] == " ")
                        { workbasenum2.Attributes["bind"].Value = "no"; }
                        else if (result.data[0][1] == "brivonor")
                        {
                            workbasenum2.Attributes["bind"].Value = "no";
                            selfInfo.is_brivonor = true;
                            ClassTreeActive.CloseForm(selfInfo.forms, "UserControlZcyh");
                            ClassTreeActive.LoadOrActiveControlOrForm(selfInfo, "UserControlZcyh", "注册宝稅通帐号", "1", "");
                        }
                        else
                        {
                            selfInfo.is_brivonor = true;
                            workbasenum2.Attributes["bind"].Value = "yes";
                            workbasenum1.Attributes["id"].Value = result.data[0][1];
                            xdoc1.Save("xml/recordid.xml");
                        }
                        // Cells 2 to 7 are copied onto selfInfo in every success case, and
                        // user.xml is saved with the new bind value afterwards.
                        selfInfo.PayKey = result.data[0][2];
                        selfInfo.PublicKey = result.data[0][3];
                        selfInfo.PayHttp = result.data[0][4];
                        selfInfo.WjdcHttp = result.data[0][5];
                        selfInfo.VersionDetails = result.data[0][6];
                        selfInfo.update_statu = result.data[0][7];
                        xdoc2.Save("xml/user.xml");
                    }
                }

                // SendVersion runs only when the download succeeded or was not attempted, and then
                // the waiting form is closed.
                if (!lb_download_failed)
                {
                    #region "宝税通调用，客户端版本验证  "
                    SendVersion("登录");
                    #endregion
                    CloseWaitForm(waitThread);
                }

                // Key-based logins start an InvoiceCacheDeal worker on its own thread, after the
                // permission check above has updated selfInfo.sdhAuth.
                if (selfInfo.status == (int)加密卡类型.CA || selfInfo.status == (int)加密卡类型.脱机CA)
                {
                    _log.Debug("缓存开票线程启动");
                    invoiceCacheDeal = new InvoiceCacheDeal(selfInfo);
                    invoiceCacheDealTimer = new System.Threading.Thread(new ThreadStart(invoiceCacheDeal.Run));
                    invoiceCacheDealTimer.Start();
                    System.Threading.Thread.Sleep(1);
                    _log.Debug("缓存开票线程启动完成");
                }

                // Reached only when no step returned early.
                loginSucced(null);
            }
            catch (Exception ex)
            {
                // Unhandled exceptions, such as parse failures or a missing user_data.xml, are
                // logged and end the whole application rather than returning to the login screen.
                _log.Error(ex);
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }
    }
}
