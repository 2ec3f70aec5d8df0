using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.UI.KControls;

namespace GARTEMEX.ChildFormsNew
{
    /// <summary>
    /// Progress window of the firmware upgrade and of the parameter read and upload: a message, a
    /// bar and its percentage over the Cancel/OK bar of FormBaseNew. The workers that drive it run
    /// on their own threads, so values are kept here at once and drawn on the window's thread.
    /// </summary>
    public class FormProcessBarNew : FormBaseNew
    {
        private KProgressBar kpbProgress;
        private Label lblMsg;
        private Label lblValue;
        private float _maxValue = 1f;
        private float _currentProgress = 0f;

        public FormProcessBarNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value that counts as done; zero or less counts as 1.
        /// </summary>
        public float KMaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value <= 0f ? 1f : value;
                RunOnForm(ShowProgress);
            }
        }

        /// <summary>
        /// Progress relative to KMaxValue, clamped to 0..KMaxValue.
        /// </summary>
        public float KCurrentProgress
        {
            get { return _currentProgress; }
            set
            {
                _currentProgress = Math.Max(0f, Math.Min(value, _maxValue));
                RunOnForm(ShowProgress);
            }
        }

        /// <summary>
        /// True once the progress has reached the maximum.
        /// </summary>
        public bool IsCompelete
        {
            get { return _currentProgress >= _maxValue; }
        }

        public void setMessage(string message)
        {
            RunOnForm(() => lblMsg.Text = message);
        }

        /// <summary>
        /// Cancel is offered while the work can still be stopped; OK once it has ended.
        /// </summary>
        public void setButtonColorAndEnabled(bool cancelEnabled, bool okEnabled)
        {
            RunOnForm(() =>
            {
                kButtonCancel.Enabled = cancelEnabled;
                kButtonCancel.K_BackgroundColor = cancelEnabled ? Color.FromArgb(0x00, 0x6C, 0xB1) : Color.FromArgb(60, 60, 60);
                kButtonOK.Enabled = okEnabled;
                kButtonOK.K_BackgroundColor = okEnabled ? Color.FromArgb(0x00, 0x6C, 0xB1) : Color.FromArgb(60, 60, 60);
            });
        }

        private void ShowProgress()
        {
            kpbProgress.KMaxValue = _maxValue;
            kpbProgress.KCurrentProgress = _currentProgress;
            lblValue.Text = (_currentProgress / _maxValue * 100f).ToString("F0") + "%";
        }

        private void RunOnForm(Action action)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        /// <summary>
        /// Cancel stops a firmware download or upgrade of the owner before the window closes.
        /// </summary>
        private void kButtonCancel_StopWork(object sender, EventArgs e)
        {
            (ParentFormEx as FrmMain)?.cancelFirmwareUpgrade();
        }

        /// <summary>
        /// The owner darkened itself before showing this window; the mask goes with it.
        /// </summary>
        private void FormProcessBarNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            (ParentFormEx as FrmMain)?.MaskVisible(false);
        }

        private void InitializeComponent()
        {
            this.kpbProgress = new KProgressBar();
            this.lblMsg = new Label();
            this.lblValue = new Label();
            this.SuspendLayout();
            // 
            // kpbProgress
            // 
            this.kpbProgress.BackColor = Color.FromArgb(28, 28, 28);
            this.kpbProgress.KBarColor = Color.FromArgb(0, 133, 12);
            this.kpbProgress.KCurrentProgress = 1F;
            this.kpbProgress.KMaxValue = 100F;
            this.kpbProgress.Location = new Point(40, 120);
            this.kpbProgress.Name = "kpbProgress";
            this.kpbProgress.Size = new Size(350, 14);
            this.kpbProgress.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Transparent;
            this.lblMsg.Font = new Font("微软雅黑", 10.5F);
            this.lblMsg.ForeColor = Color.White;
            this.lblMsg.Location = new Point(36, 70);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(0, 20);
            this.lblMsg.TabIndex = 2;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.BackColor = Color.Transparent;
            this.lblValue.Font = new Font("微软雅黑", 10.5F);
            this.lblValue.ForeColor = SystemColors.Control;
            this.lblValue.Location = new Point(404, 116);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(30, 20);
            this.lblValue.TabIndex = 3;
            this.lblValue.Text = "0%";
            // 
            // kButtonCancel
            // 
            this.kButtonCancel.Click += new EventHandler(this.kButtonCancel_StopWork);
            // 
            // FormProcessBarNew
            // 
            this.ClientSize = new Size(495, 257);
            this.Controls.Add(this.kpbProgress);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblValue);
            this.Name = "FormProcessBarNew";
            this.Text = "进度";
            this.FormClosed += new FormClosedEventHandler(this.FormProcessBarNew_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
