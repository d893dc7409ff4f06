/*
 * The main window of the Mars program: a DotNetBar Office2007Form that holds the designer
 * controls, its timers, a tray icon and the background worker threads for invoicing tasks. Only
 * part of the class is here; the rest of the partial class sets these fields up and uses them.
 * Dispose first runs AppExit and logs anything it throws. It then releases the component container
 * and the base form, and ends the process so that no worker thread outlives the window. Two native
 * imports, AnimateWindow and PlaySound, come from user32 and winmm.
 */
using System;
using System.Management;
using System.ComponentModel;
using System.Windows.Forms;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Controls;
using Brivonor.Bussiness.print;
using Brivonor.Entity;
using Brivonor.Util;
using log4net;
using System.Threading;
using System.Runtime.InteropServices;
using Brivonor.Bussiness.BussPackage;
using BaseData;

namespace Mars
{
    public partial class FormMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// GetCurrentMethod runs in the static initializer, so its DeclaringType is FormMain. Every
        /// instance shares this one logger, named after the form's type.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This container is disposed only when Dispose gets disposing as true and the container is
        /// not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The Windows Forms timers here raise their Tick events on the UI thread, so their
        /// handlers can touch controls directly. A long handler would freeze the window.
        /// </summary>
        private System.Windows.Forms.Timer timerCheckOnlinState;
        private System.Windows.Forms.NotifyIcon NotifyIcon;
        private DevComponents.DotNetBar.Bar barBottom;
        /// <summary>
        /// This label is internal rather than private, so other classes in the same assembly can
        /// reach it directly.
        /// </summary>
        internal DevComponents.DotNetBar.LabelItem labelKpymc;
        private System.Windows.Forms.Timer timerState;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.Timer timerstart;
        /// <summary>
        /// These two members are public, so code outside the form can get at the print document and
        /// the F_print instance.
        /// </summary>
        public System.Drawing.Printing.PrintDocument printDocument1;
        public F_print print;

        /// <summary>
        /// AppExit runs first, inside a try block. A failure there is only logged, so the
        /// components are still released and the process still exits.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                AppExit();
            }
            catch (System.Exception e)
            {
                // The exception is written to the log and not rethrown. Control therefore always
                // goes on to the disposal steps below and to Exit.
                _log.Error(e);
            }
            // The container check guards against the case where the designer set up no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

            // Exit(0) ends the whole process, so any code that calls Dispose on this form never
            // gets control back. Foreground threads such as the result write-back and message
            // threads cannot keep the process alive past this point.
            // Its finalizer would run Exit again while the runtime shuts down, and Mono then never ends.
            GC.SuppressFinalize(this);
            System.Environment.Exit(0);
        }
      
        /// <summary>
        /// The form's InvoiceCacheDeal is created for the logged-in user after login, before the
        /// thread that uses it is started.
        /// </summary>
        private Brivonor.Bussiness.BussPackage.InvoiceCacheDeal invoiceCacheDeal;

        //登录上来的时候输入的用户名与密码
        private FormLogin f = new FormLogin();
        /// <summary>
        /// Nothing in this part of the class assigns selfInfo, so it stays null until other code
        /// sets it.
        /// </summary>
        public ClassUserInfo selfInfo;

        /// <summary>
        /// All three worker threads start as null. Any code that joins, aborts or checks one of
        /// them has to test for null first, or a form that never started it will throw.
        /// </summary>
        public Thread GenerateSysTimer = null;   //补充自开票定时器
        public Thread invoiceCacheDealTimer = null; //金税开票结果回写定时器
        public Thread ithread_ShowSysMsg = null; //系统消息显示定时器
       

        /// <summary>
        /// The controls from here down are the form's designer fields. Most are private; the tree
        /// views and panelMain are public.
        /// </summary>
        private BSE.Windows.Forms.XPanderPanel xPanderPanel2;
        private DevComponents.DotNetBar.LabelItem labelPosition;
        private DevComponents.DotNetBar.LabelItem labelStatus;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label lblVersion;
        private BSE.Windows.Forms.XPanderPanelList xPanderPanelList1;
        private BSE.Windows.Forms.XPanderPanel xpp1;
        /// <summary>
        /// Each XPanderPanel holds one of these public TreeViews, so code outside the form can add
        /// to or read the navigation nodes.
        /// </summary>
        public System.Windows.Forms.TreeView treeViewMain;
        private BSE.Windows.Forms.XPanderPanel xpp2;
        public System.Windows.Forms.TreeView treeView_wb;
        private BSE.Windows.Forms.XPanderPanel xpp3;
        public System.Windows.Forms.TreeView treeView_cx;
        private BSE.Windows.Forms.XPanderPanel xpp4;
        public System.Windows.Forms.TreeView treeView_brivonor;
        public System.Windows.Forms.Panel panelMain;
        private DevComponents.DotNetBar.TabControl tabControlMain;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel palwjdc;
        private System.Windows.Forms.PictureBox picwjdc;
        private DevComponents.DotNetBar.ButtonX btnwjdc;
        private System.Windows.Forms.Panel palzxxf;
        private System.Windows.Forms.PictureBox picpay;
        private DevComponents.DotNetBar.ButtonX btnxf;
        private System.Windows.Forms.Panel pal_zxjl;
        private System.Windows.Forms.PictureBox piczx;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Panel palssfw;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.PictureBox picesf;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX btngsjs;
        private System.Windows.Forms.PictureBox picjsq;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX btnfpyz;
        private System.Windows.Forms.PictureBox picfpyz;
        private System.Windows.Forms.Panel pal_Tonsinsoft;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnTonsionsoft;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Panel pal_fpdyhyzk;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnfddyhyzk;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Panel pal_EPPortal;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX btnEpportal;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel pal_fams;
        private System.Windows.Forms.PictureBox pictureBox8;
        private DevComponents.DotNetBar.ButtonX btnfams;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.Panel pal_zldc;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DevComponents.DotNetBar.ButtonX btnzldc;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel pal_zs;
        private System.Windows.Forms.PictureBox pictureBox6;
        private DevComponents.DotNetBar.ButtonX btnzs;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.TabItem tabItemMain;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panel_TZ;
        private DevComponents.DotNetBar.ButtonX btnNowLock;
        private DevComponents.DotNetBar.ButtonX btn_5;
        private DevComponents.DotNetBar.ButtonX btn_4;
        private DevComponents.DotNetBar.ButtonX btn_2;
        private DevComponents.DotNetBar.ButtonX btn_1;
        private DevComponents.DotNetBar.ButtonX btn_3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelMiddle;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private System.Windows.Forms.Label lblVerDetails;
        /// <summary>
        /// Nothing in this part of the class sets this flag, so it keeps its default of false.
        /// </summary>
        private bool ib_remote_logonsucc;

        /// <summary>
        /// This public field keeps a reference to a FormSysImpMsgShow window. It is null until
        /// something assigns it, so callers must test it before use.
        /// </summary>
        public FormSysImpMsgShow iw_sysimpmsgshow;

        /// <summary>
        /// The signature declares a pointer-sized window handle and 32-bit time, flags and return
        /// value to match the native function. Changing the types would change how the call is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "AnimateWindow")]
        private static extern int AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        /// <summary>
        /// With CharSet.Auto the marshaller binds to the wide-character PlaySound entry point on
        /// current Windows and passes lpszSoundName as UTF-16. dwFlags tells the function how to
        /// read that name and whether to play the sound synchronously.
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        static extern int PlaySound(string lpszSoundName, int hModule, int dwFlags);
    }
}
