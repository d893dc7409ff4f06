/*
 * A borderless, top-most wait dialog shown while a request is in progress. Worker code reads its
 * recv_delay and ib_cancel while polling, and it calls CloseWindow, IncreaseProgress, SetShowText
 * and ShowMessageBox from other threads; each of these re-invokes itself on the UI thread through
 * Invoke. A 500 ms timer flips a half-second flag so the elapsed-seconds label advances on every
 * second tick. The progress bar stays hidden until SetMaxProgress gives it a maximum.
 */
namespace Brivonor.Bussiness.BussPackage
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using PicResources;

    public class fm_waiting : Office2007Form
    {
        private Brivonor.Entity.BussStruct _bs = null;
        private bool _ib_close = false;
        private readonly bool _ib_cancel = false;
        /// <summary>
        /// Becomes true only after the Load handler has run and the timer has started.
        /// </summary>
        private bool _ib_loaded = false;
        /// <summary>
        /// Toggled on every tick, so it is true on every second tick.
        /// </summary>
        private bool _ib_onesec = false;
        private bool _ib_visible = true;
        /// <summary>
        /// Counts every tick, which is twice the rate of ii_timeused.
        /// </summary>
        private int ii_idx = 0;
        private int ii_timeused = 0;
        private string _is_msgid;
        private DevComponents.DotNetBar.LabelX label_show;
        private DevComponents.DotNetBar.LabelX label_time;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ProgressBarX progb_show;
        /// <summary>
        /// A number of polling tries, not a time: GetServerReturnMsg loops this many times, waiting
        /// about ii_Sleep ms between tries.
        /// </summary>
        private int _recv_delay = 30;
        private System.Windows.Forms.Timer timerused;

        public fm_waiting()
        {
            this.InitializeComponent();
            this.loadImage();
        }

        /// <summary>
        /// Invoke blocks the calling worker thread until the UI thread has closed the form.
        /// </summary>
        public void CloseWindow()
        {
            if (base.InvokeRequired)
            {
                CloseParent method = new CloseParent(this.CloseWindow);
                base.Invoke(method, new object[0]);
            }
            else
            {
                base.Close();
            }
        }

        public void fm_waiting_Load(object sender, EventArgs e)
        {
            this.timerused.Start();
            this._ib_loaded = true;
        }

        private void fm_waiting_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Advances the bar by one step toward the maximum set by SetMaxProgress.
        /// </summary>
        public void IncreaseProgress()
        {
            if (base.InvokeRequired)
            {
                ProgressIncrease method = new ProgressIncrease(this.IncreaseProgress);
                base.Invoke(method, new object[0]);
            }
            else
            {
                this.progb_show.Increment(1);
            }
        }

        private void loadImage()
        {
            PicFormMain.Image(this, "load_login1.jpg", "BackgroundImage");
        }

        /// <summary>
        /// Parses the label text as an int and adds one, the same counter the timer advances. Text
        /// that is not an int makes int.Parse throw.
        /// </summary>
        public void NextImage()
        {
            this.label_time.Text = (int.Parse(this.label_time.Text.Trim()) + 1).ToString();
        }

        /// <summary>
        /// Has no InvokeRequired check, so it must be called on the UI thread. It also makes the
        /// bar visible the first time a maximum is set.
        /// </summary>
        public void SetMaxProgress(int ai_maxpos)
        {
            this.progb_show.Maximum = ai_maxpos;
            if (!this.progb_show.Visible)
            {
                this.progb_show.Visible = true;
            }
        }

        public void SetShowText(string as_show)
        {
            if (base.InvokeRequired)
            {
                SetText method = new SetText(this.SetShowText);
                base.Invoke(method, new object[] { as_show });
            }
            else
            {
                this.label_show.Text = as_show;
            }
        }

        public void ShowMessageBox(string msg)
        {
            if (base.InvokeRequired)
            {
                DelegateShowMessageBox method = new DelegateShowMessageBox(this.ShowMessageBox);
                base.Invoke(method, new object[] { msg });
            }
            else
            {
                // Passing this as owner keeps the message box attached to the wait dialog.
                MessageBox.Show(this, msg);
            }
        }

        private void timerused_Tick(object sender, EventArgs e)
        {
            // At the 500 ms interval this check passes on every other tick, so ii_timeused counts
            // roughly whole seconds.
            this._ib_onesec = !this._ib_onesec;
            if (this._ib_onesec)
            {
                this.label_time.Text = Convert.ToString(++this.ii_timeused);
            }
            this.ii_idx++;
        }

        public Brivonor.Entity.BussStruct bs
        {
            get
            {
                return this._bs;
            }
            set
            {
                this._bs = value;
            }
        }

        public bool ib_cancel
        {
            get
            {
                return this._ib_cancel;
            }
        }

        public bool ib_close
        {
            get
            {
                return this._ib_close;
            }
            set
            {
                this._ib_close = value;
            }
        }

        public bool ib_loaded
        {
            get
            {
                return this._ib_loaded;
            }
        }

        public bool ib_visible
        {
            get
            {
                return this._ib_visible;
            }
            set
            {
                this._ib_visible = value;
            }
        }

        public string is_msgid
        {
            get
            {
                return this._is_msgid;
            }
            set
            {
                this._is_msgid = value;
            }
        }

        public int recv_delay
        {
            get
            {
                return this._recv_delay;
            }
            set
            {
                this._recv_delay = value;
            }
        }

        /// <summary>
        /// Each delegate matches the signature of the method that re-invokes itself through Invoke.
        /// </summary>
        private delegate void CloseParent();

        private delegate void DelegateShowMessageBox(string msg);

        private delegate void ProgressIncrease();

        private delegate void SetText(string as_show);





#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The timer was created with components as its container, so disposing components also
            // stops and frees it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm_waiting));
            this.timerused = new System.Windows.Forms.Timer(this.components);
            this.label_show = new LabelX();
            this.label_time = new LabelX();
            this.progb_show = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // timerused
            // 
            this.timerused.Interval = 500;
            this.timerused.Tick += new System.EventHandler(this.timerused_Tick);
            // 
            // label_show
            // 
            this.label_show.BackColor = System.Drawing.Color.Transparent;
            this.label_show.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_show.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_show.Location = new System.Drawing.Point(13, 17);
            this.label_show.Name = "label_show";
            this.label_show.Size = new System.Drawing.Size(349, 16);
            this.label_show.TabIndex = 0;
            this.label_show.Text = "数据处理中，请稍后……";
            this.label_show.TextAlignment = StringAlignment.Center;
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.BackColor = System.Drawing.Color.Transparent;
            this.label_time.Location = new System.Drawing.Point(182, 41);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(13, 16);
            this.label_time.TabIndex = 3;
            this.label_time.Text = "0";
            // 
            // progb_show
            // 
            this.progb_show.BackColor = System.Drawing.Color.Transparent;
            this.progb_show.ForeColor = System.Drawing.SystemColors.ControlText;
            this.progb_show.Location = new System.Drawing.Point(94, 74);
            this.progb_show.Name = "progb_show";
            this.progb_show.Size = new System.Drawing.Size(200, 17);
            this.progb_show.TabIndex = 0;
            this.progb_show.TabStop = false;
            this.progb_show.Visible = false;
            // 
            // fm_waiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(376, 130);
            this.ControlBox = false;
            this.Controls.Add(this.progb_show);
            this.Controls.Add(this.label_time);
            this.Controls.Add(this.label_show);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm_waiting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fm_waiting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm_waiting_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
    }
}
