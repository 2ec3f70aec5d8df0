using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET;
using GARTEMEX.UI.KControls;

namespace GARTEMEX
{
    /// <summary>
    /// Progress of the tile cache while a map download waits to start (FrmDownloadMap, and the download
    /// on FrmMain's map page). The owner reports the tiles left; the bar shows how many of the largest
    /// count seen are done. Cancel asks the owner to stop the download (its CancelDownload). The window
    /// ends itself once the tile cache has nothing left to load, after the owner's own handler (added
    /// before it) has seen it open, and on Cancel when nothing is loading.
    /// </summary>
    public class FrmCacheProgressBar : GARTEMEX.UI.KForms.KFrmBase
    {
        private readonly Form _owner;
        private int _maxValue = 1;
        private bool _cacheLoading;

        private Label lblStatus;
        private KProgressBar progressBar;
        private Button btnCancel;

        public FrmCacheProgressBar(Form owner)
        {
            _owner = owner;
            InitializeComponent();
            GMaps.Instance.OnTileCacheProgress += Cache_Progress;
            GMaps.Instance.OnTileCacheComplete += Cache_Complete;
            FormClosed += (s, e) =>
            {
                GMaps.Instance.OnTileCacheProgress -= Cache_Progress;
                GMaps.Instance.OnTileCacheComplete -= Cache_Complete;
            };
        }

        private void Cache_Progress(int tilesLeft)
        {
            _cacheLoading = true;
        }

        /// <summary>Raised on the cache's thread: the window is closed on its own.</summary>
        private void Cache_Complete()
        {
            _cacheLoading = false;
            try
            {
                if (!IsDisposed && IsHandleCreated)
                    BeginInvoke((MethodInvoker)Close);
            }
            catch (InvalidOperationException)
            {
                // closed meanwhile
            }
        }

        /// <summary>Largest count of tiles left seen so far: the bar's full length.</summary>
        public void SetProgressBarMaxValue(int maxValue)
        {
            _maxValue = Math.Max(1, maxValue);
            progressBar.KMaxValue = _maxValue;
        }

        /// <summary>Shows the bar full: every tile is written.</summary>
        public void SetProgressBarMaxValue()
        {
            progressBar.KCurrentProgress = progressBar.KMaxValue;
            progressBar.SetSchedule();
        }

        /// <summary>Status text and tiles left; the bar shows the tiles done.</summary>
        public void SetProgressBarValue(string text, int tilesLeft)
        {
            lblStatus.Text = text;
            progressBar.KCurrentProgress = Math.Max(0, _maxValue - tilesLeft);
        }

        /// <summary>
        /// Asks the owner window to stop its download. The owner is FrmDownloadMap here or FrmMain in
        /// 001, which this part can't name, so its public CancelDownload() is looked up by name.
        /// </summary>
        internal static void CancelOwnerDownload(Form owner)
        {
            MethodInfo cancel = owner == null ? null : owner.GetType().GetMethod("CancelDownload", Type.EmptyTypes);
            if (cancel != null)
                cancel.Invoke(owner, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelOwnerDownload(_owner);
            btnCancel.Enabled = false;
            lblStatus.Text = "取消中......";
            if (!_cacheLoading)
                Close();
        }

        private void InitializeComponent()
        {
            this.lblStatus = new Label();
            this.progressBar = new KProgressBar();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new Font("微软雅黑", 10.5F);
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Location = new Point(20, 45);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(380, 24);
            this.lblStatus.Text = "...";
            // 
            // progressBar
            // 
            this.progressBar.KBarColor = Color.FromArgb(0, 200, 83);
            this.progressBar.Location = new Point(20, 75);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(380, 18);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("微软雅黑", 10.5F);
            this.btnCancel.Location = new Point(300, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 30);
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmCacheProgressBar
            // 
            this.BackColor = Color.FromArgb(57, 141, 238);
            this.ClientSize = new Size(420, 150);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.K_IsShowText = true;
            this.Name = "FrmCacheProgressBar";
            this.ShowInTaskbar = false;
            this.Text = "地图缓存";
            this.ResumeLayout(false);
        }
    }
}
