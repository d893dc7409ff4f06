/*
 * Controls when a tax survey is uploaded or shown to the current taxpayer. A survey counts as
 * active only while its configuration flag is "1", the current time lies within its configured
 * dates, and the server reports no submission for the tax number. When a local answers file
 * exists, CheckSurvey uploads it and deletes it on success. Otherwise the survey window is loaded
 * on a worker thread from an external assembly, whose StopTimer event calls OnSurveyFormClose.
 * Each close that leaves the survey active and unsubmitted starts a timer, and the timer re-shows
 * the window after the configured number of minutes.
 */
using System;
using System.Xml;
using System.IO;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using Brivonor.Util;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using log4net;

namespace Brivonor.Bussiness.SystemMessage
{
    /// <summary>
    /// 税收调查表的检查、弹出、关闭及定时器控制
    /// </summary>
    public class Survey
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// aEvent, aInstanceObj and aInstanceHandler are set together by LoadSurvey and record the
        /// StopTimer subscription on the survey object, so OnSurveyFormClose can remove it.
        /// </summary>
        private EventInfo aEvent = null;
        private object aInstanceObj = null;
        private EventHandler aInstanceHandler = null;
        private ClassUserInfo selfInfo; 
        /// <summary>
        /// Delays re-showing the survey after its window closes; OnSurveyFormClose starts it and
        /// its first tick stops it again.
        /// </summary>
        private System.Timers.Timer surveyTimer = new System.Timers.Timer();

        public Survey(ClassUserInfo cui)
        {
            this.selfInfo = cui;
        }

        /// <summary>
        /// 启动调查表检查线程，检查本地是否有调查表xml文件、R7号单是否已经提交、调查表是否在有效期内
        /// </summary>
        public void CheckSurvey()
        {
            // Nothing happens unless the survey is enabled, within its dates, and not yet recorded
            // on the server.
            if (IsPopupSurvey())
            {
                if (!IsSubmitSurvey())
                {
                    // A local file named survey{Nsrbm}.xml in the xml folder holds answers that
                    // have not been sent yet; when it exists, it is uploaded instead of the window
                    // being shown.
                    string filePath = Application.StartupPath + "\\xml\\survey" + selfInfo.Nsrbm + ".xml";
                    if (File.Exists(filePath))
                    {
                        XmlDocument doc = new XmlDocument();
                        // A null resolver stops Load from fetching any external DTDs or entities.
                        doc.XmlResolver = null;
                        doc.Load(filePath);

                        string taxNo = selfInfo.Nsrbm;
                        string taxInfo = doc.DocumentElement.SelectSingleNode("TaxPayersInfo").InnerText;
                        string fields = doc.DocumentElement.SelectSingleNode("Fields").InnerText;
                        string titles = doc.DocumentElement.SelectSingleNode("Titles").InnerText;
                        string answers = doc.DocumentElement.SelectSingleNode("Answers").InnerText;
                        string suggests = doc.DocumentElement.SelectSingleNode("Suggests").InnerText;
                        // Suggests may be empty, but the tax number and the other four values must
                        // not be.
                        if (!string.IsNullOrEmpty(taxNo) && !string.IsNullOrEmpty(taxInfo) && !string.IsNullOrEmpty(fields) && !string.IsNullOrEmpty(titles) && !string.IsNullOrEmpty(answers))
                        {
                            BussSend_user bSend = new BussSend_user(selfInfo);
                            BussStruct biz = new BussStruct();
                            biz.bussid = "10015";
                            biz.datacol = new string[][] { new string[] { "as_TaxNo" }, new string[] { "as_TaxInfo" }, 
                                                            new string[] { "as_Fields" }, new string[] { "as_Titles" }, 
                                                            new string[] { "as_Answers" }, new string[] { "as_Suggests" } };
                            biz.data = new string[][] { new string[] { "as_TaxNo", taxNo }, new string[] { "as_TaxInfo", taxInfo }, 
                                                        new string[] { "as_Fields", fields }, new string[] { "as_Titles", titles }, 
                                                        new string[] { "as_Answers", answers }, new string[] { "as_Suggests", suggests } };
                            BussStruct l_biz = bSend.MsgSend(ref biz, true);
                            // When the upload fails, the file is kept, so a later check sends it
                            // again.
                            if (l_biz.retmsg != "ok")
                            {
                                _log.Debug(taxNo + "自动提交调查表失败 " + DateTime.Now);
                                return;
                            }
                            File.Delete(filePath);
                            _log.Debug(taxNo + "自动提交调查表成功，本地文件已删除 " + DateTime.Now);
                        }
                        else
                        {
                            _log.Debug(taxNo + "调查表文件内容不完整 " + DateTime.Now);
                        }
                    }
                    else
                    {
                        string timeSpanString;
                        // Without a SurveyInterval setting, no timer is wired up and no window is
                        // shown.
                        if (selfInfo.sys_brivonor_Var.TryGetValue("SurveyInterval", out timeSpanString))
                        {
                            surveyTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.SurveyTimedEvent);
                            // The setting is in minutes: "30" gives 1000 * 60 * 30 = 1,800,000 ms.
                            // A non-numeric value makes int.Parse throw out of CheckSurvey.
                            surveyTimer.Interval = 1000 * 60 * int.Parse(timeSpanString);
                            // The timer stays stopped here; it starts only when the survey window
                            // closes.
                            surveyTimer.Stop();

                            // LoadSurvey runs on a separate thread, so CheckSurvey returns without
                            // waiting for the window to appear.
                            System.Threading.Thread workThead = new System.Threading.Thread(LoadSurvey);
                            workThead.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 调查窗口关闭时的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnSurveyFormClose(object sender, EventArgs e)
        {
            try
            {
                if (IsPopupSurvey())
                {
                    if (!IsSubmitSurvey())
                    {
                        if (aEvent != null && aInstanceObj != null && aInstanceHandler != null)
                        {
                            // The handler is detached from the closed survey's object; the next
                            // LoadSurvey creates a new object and subscribes again.
                            aEvent.RemoveEventHandler(aInstanceObj, this.aInstanceHandler);
                        }
                        // The restart is skipped once the survey has been submitted or its period
                        // has ended, so the window stops reappearing.
                        surveyTimer.Start();
                        _log.Debug("调查窗口关闭，定时器开始 " + DateTime.Now);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 定时器事件
        /// </summary>
        private void SurveyTimedEvent(object source, ElapsedEventArgs e)
        {
            // Elapsed runs on a thread-pool thread, so LoadSurvey is called from that thread here.
            surveyTimer.Stop();
           
            //确保调查表窗口只弹出一次
            LoadSurvey();
            _log.Debug("调查窗口弹出，定时器停止 " + DateTime.Now);
        }

        /// <summary>
        /// 查询税号在已调查的R7表中是否存在记录
        /// </summary>
        /// <returns></returns>
        public bool IsSubmitSurvey()
        {
            // Request 10016 returns a count in data[0][1], and any count above zero means the
            // survey was submitted. A reply other than "ok" is also treated as submitted, which
            // suppresses both the upload and the popup.
            BussSend_user bSend = new BussSend_user(selfInfo);
            BussStruct biz = new BussStruct();
            biz.bussid = "10016";
            biz.datacol = new string[][] { new string[] { "as_TaxNo" } };
            biz.data = new string[][] { new string[] { "as_TaxNo", selfInfo.Nsrbm } };
            BussStruct l_biz = bSend.MsgSend(ref biz, true);
            if (l_biz.retmsg == "ok")
            {
                if (int.Parse(l_biz.data[0][1]) > 0)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 调查表弹出方法:调查表是否有效、是否在有效期内、是否弹出
        /// </summary>
        /// <remarks>在没有变化之前只弹出一次</remarks>
        public bool IsPopupSurvey()
        {
            string isValid;
            selfInfo.sys_brivonor_Var.TryGetValue("SurveyIsValid", out isValid);
            // If the SurveyIsValid key is missing, isValid stays null and the survey is inactive.
            if (isValid == "1")
            {
                string beginDate;
                selfInfo.sys_brivonor_Var.TryGetValue("SurveyBeginDate", out beginDate);
                string endDate;
                selfInfo.sys_brivonor_Var.TryGetValue("SurveyEndDate", out endDate);
                // Both bounds are inclusive. A missing date converts from null to
                // DateTime.MinValue, so a missing begin date never blocks the survey and a missing
                // end date always does.
                if (Sys_Timer.CurTime >= Convert.ToDateTime(beginDate) && Sys_Timer.CurTime <= Convert.ToDateTime(endDate))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// 弹出调查表
        /// </summary>
        public void LoadSurvey()
        {
            string variable;
            if (selfInfo.sys_brivonor_Var.TryGetValue("SurveyDll", out variable))
            {
                try
                {
                    // SurveyDll gives a file name relative to the executable folder. The assembly
                    // must contain ClassLibrarySurveys.AppBiz with a parameterless constructor, a
                    // StopTimer event of type EventHandler, and a ShowInfo method that takes a
                    // ClassUserInfo.
                    string dllPath = Application.StartupPath + "\\" + variable;
                    Assembly assembly = Assembly.LoadFrom(dllPath);
                    string typeName = "ClassLibrarySurveys.AppBiz";
                    Type type = assembly.GetType(typeName);
                    aInstanceObj = Activator.CreateInstance(type);
                    aEvent = type.GetEvent("StopTimer");
                    aInstanceHandler = new EventHandler(this.OnSurveyFormClose);
                    aEvent.AddEventHandler(aInstanceObj, this.aInstanceHandler);

                    // ShowInfo is looked up by the runtime type of selfInfo and invoked on the new
                    // instance with selfInfo as its only argument.
                    MethodInfo showInfoMethod = type.GetMethod("ShowInfo", new Type[] { this.selfInfo.GetType() });
                    ClassUserInfo[] paraClassUserInfo = new ClassUserInfo[] { this.selfInfo };
                    showInfoMethod.Invoke(aInstanceObj, paraClassUserInfo);
                }
                catch (Exception ex)
                {
                    // Any failure to load or invoke is logged, and the survey is simply not shown.
                    _log.Error(ex);
                }
            }
        }

        /// <summary>
        /// 定时器停止
        /// </summary>
        public void StopTimer()
        {
            // Close releases the timer, so it cannot be started again; GC.Collect then forces a
            // full collection.
            surveyTimer.Stop();
            surveyTimer.Close();
            GC.Collect();
        }
    }
}
