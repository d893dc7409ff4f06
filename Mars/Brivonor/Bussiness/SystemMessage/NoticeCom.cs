// Stand-in for the missing NoticeCom: the notice that FormMain.PopMsg pops up in the lower right
// corner of the screen for a pop-up system message (type "01"). It closes by itself; its links
// open the message's URL or the clerk's message list (UserControlXtxx).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brivonor.Bussiness.SystemMessage
{
    public class NoticeCom : Form
    {
        private string nsrbm;
        private string ccode;
        private string url = "";
        private Label lblTitle;
        private Label lblContent;
        private LinkLabel lnkUrl;
        private Timer timerClose;

        public NoticeCom(string nsrbm, string ccode)
        {
            this.nsrbm = nsrbm;
            this.ccode = ccode;
            InitializeComponent();
        }

        /// <summary>
        /// Shows the notice without taking the focus and closes it after ai_seconds seconds.
        /// The URL link is shown only when the message has one.
        /// </summary>
        public void ShowNotifyIcon(int ai_seconds, string title, string content, string url)
        {
            this.url = url ?? "";
            lblTitle.Text = title;
            lblContent.Text = content;
            lnkUrl.Visible = this.url.Trim() != "";
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(wa.Right - Width, wa.Bottom - Height);
            timerClose.Interval = Math.Max(1, ai_seconds) * 1000;
            timerClose.Start();
            Show();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void InitializeComponent()
        {
            lblTitle = new Label { Location = new Point(8, 8), Size = new Size(264, 20), Font = new Font(Font, FontStyle.Bold) };
            lblContent = new Label { Location = new Point(8, 32), Size = new Size(264, 86) };
            lnkUrl = new LinkLabel { Text = "查看详情", Location = new Point(8, 124), AutoSize = true };
            LinkLabel lnkList = new LinkLabel { Text = "所有消息", Location = new Point(200, 124), AutoSize = true };
            Button btnClose = new Button { Text = "×", Location = new Point(252, 4), Size = new Size(22, 22), FlatStyle = FlatStyle.Flat };
            lnkUrl.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkUrl_LinkClicked);
            lnkList.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkList_LinkClicked);
            btnClose.Click += delegate { Close(); };
            timerClose = new Timer();
            timerClose.Tick += delegate { Close(); };
            Controls.AddRange(new Control[] { btnClose, lblTitle, lblContent, lnkUrl, lnkList });
            Text = "消息";
            BackColor = Color.LightYellow;
            ClientSize = new Size(280, 148);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Close();
        }

        private void lnkList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
            new UserControlXtxx(nsrbm, ccode).ShowDialog();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timerClose.Dispose();
            base.OnFormClosed(e);
        }
    }
}
