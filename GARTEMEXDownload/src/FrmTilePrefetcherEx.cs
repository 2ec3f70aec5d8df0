using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GARTEMEX.UI.KControls;

namespace GARTEMEX
{
    /// <summary>
    /// Fetches every tile of an area at one zoom through the provider into the tile cache, showing its
    /// progress. Start returns once the level is fetched and written (or cancelled); Cancel also asks
    /// the owner window to stop the whole download. The tile being fetched is outlined on Overlay.
    /// </summary>
    public class FrmTilePrefetcherEx : GARTEMEX.UI.KForms.KFrmBase
    {
        private readonly Form _owner;
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        private List<GPoint> _tiles;
        private GMapProvider _provider;
        private int _zoom;
        private int _sleep;
        private int _retry;
        private int _done;
        private GMapPolygon _current;

        private Label lblStatus;
        private KProgressBar progressBar;
        private Button btnCancel;

        /// <summary>Overlay on which the tile being fetched is outlined (may be null).</summary>
        public GMapOverlay Overlay { get; set; }

        /// <summary>Fetch the tiles in random order rather than row by row.</summary>
        public bool Shuffle { get; set; }

        /// <summary>Keep the window up for a moment with the count of tiles fetched once the level is done.</summary>
        public bool ShowCompleteMessage { get; set; }

        public FrmTilePrefetcherEx(Form owner)
        {
            _owner = owner;
            InitializeComponent();
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += worker_DoWork;
            _worker.ProgressChanged += worker_ProgressChanged;
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            this.Shown += (s, e) => _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Fetches the tiles of the area at the zoom, waiting sleep ms after each and trying each up to
        /// retry more times, then waits until the cache has written them. Blocks (as a dialog) until done.
        /// </summary>
        public void Start(RectLatLng area, int zoom, GMapProvider provider, int sleep, int retry)
        {
            _provider = provider;
            _zoom = zoom;
            _sleep = sleep;
            _retry = retry;
            _done = 0;
            _tiles = provider.Projection.GetAreaTileList(area, zoom, 0);
            if (Shuffle)
            {
                Random rnd = new Random();
                for (int i = _tiles.Count - 1; i > 0; i--)
                {
                    int j = rnd.Next(i + 1);
                    GPoint t = _tiles[i];
                    _tiles[i] = _tiles[j];
                    _tiles[j] = t;
                }
            }
            progressBar.KMaxValue = Math.Max(1, _tiles.Count);
            lblStatus.Text = string.Format("第 {0} 层：0 / {1}", zoom, _tiles.Count);
            this.ShowDialog(Owner ?? _owner);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < _tiles.Count; i++)
            {
                if (_worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                ShowCurrentTile(_tiles[i]);
                for (int attempt = 0; attempt <= _retry; attempt++)
                {
                    try
                    {
                        if (GMaps.Instance.GetTile(_provider, _tiles[i], _zoom, false) != null)
                        {
                            Interlocked.Increment(ref _done);
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine("prefetch " + _tiles[i] + ": " + ex.Message);
                    }
                }
                _worker.ReportProgress(i + 1);
                if (_sleep > 0)
                    Thread.Sleep(_sleep);
            }
            ShowCurrentTile(null);
            GMaps.Instance.WaitForCache();
        }

        /// <summary>Outlines the tile on Overlay; null removes the outline.</summary>
        private void ShowCurrentTile(GPoint? tile)
        {
            if (Overlay == null)
                return;
            if (_current != null)
                Overlay.Polygons.Remove(_current);
            _current = null;
            if (tile == null)
                return;
            var proj = _provider.Projection;
            GPoint p = proj.FromTileXYToPixel(tile.Value);
            _current = new GMapPolygon(new List<PointLatLng>
            {
                proj.FromPixelToLatLng(p.X, p.Y, _zoom),
                proj.FromPixelToLatLng(p.X + 256, p.Y, _zoom),
                proj.FromPixelToLatLng(p.X + 256, p.Y + 256, _zoom),
                proj.FromPixelToLatLng(p.X, p.Y + 256, _zoom),
            }, "prefetch");
            _current.Fill = new SolidBrush(Color.FromArgb(60, Color.Orange));
            _current.Stroke = new Pen(Color.Orange, 1);
            Overlay.Polygons.Add(_current);
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.KCurrentProgress = e.ProgressPercentage;
            lblStatus.Text = string.Format("第 {0} 层：{1} / {2}", _zoom, e.ProgressPercentage, _tiles.Count);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || !ShowCompleteMessage)
            {
                Close();
                return;
            }
            progressBar.KCurrentProgress = progressBar.KMaxValue;
            progressBar.SetSchedule();
            lblStatus.Text = string.Format("第 {0} 层完成：{1} / {2}", _zoom, _done, _tiles.Count);
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, a) => { t.Stop(); t.Dispose(); Close(); };
            t.Start();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FrmCacheProgressBar.CancelOwnerDownload(_owner);
            _worker.CancelAsync();
            btnCancel.Enabled = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window while tiles are still being fetched counts as a cancel; the window
            // closes once the worker has stopped.
            if (_worker.IsBusy)
            {
                e.Cancel = true;
                if (!_worker.CancellationPending)
                    btnCancel_Click(this, EventArgs.Empty);
            }
            base.OnFormClosing(e);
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
            // FrmTilePrefetcherEx
            // 
            this.BackColor = Color.FromArgb(57, 141, 238);
            this.ClientSize = new Size(420, 150);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.K_IsShowText = true;
            this.Name = "FrmTilePrefetcherEx";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "下载地图切片";
            this.ResumeLayout(false);
        }
    }
}
