/*
 * Lets the user mark a map rectangle with two clicks, prefetch its tiles for zoom levels 0 through
 * a chosen maximum, and export the tile cache to a timestamped .gmdb file with a companion text
 * file. Tile-cache events from the map manager drive a floating progress window (frmCache); when a
 * cache load completes with no download running, ClearCache empties the tile cache and starts a
 * background worker. The worker waits a second and reports progress, so the download, export and
 * control reset run in order on the UI thread. Flags shared as fields (_canDownload,
 * _isDownloadingMap, _isCancel, _canOperate) gate each step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Threading;
using System.ComponentModel;
using FYLink;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KControls;
using GARTEMEX.ChildForms;
using GARTEMEX.Command.DataCache;
using GMap.NET.WindowsForms.Markers;

namespace GARTEMEX
{
    public partial class FrmMain : UI.KForms.KFrmBase
    {
        #region 地图下载相关方法

        /// <summary>
        /// 鼠标左键点击
        /// </summary>
        private void MainMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection takes two clicks: the first records a start point and marker, the second
            // draws the rectangle and resets both points so the next click starts a new selection.
            try
            {
                //点下的时候标记开启
                _isMouseDownDownloadMap = true;
                if (_canOperate)
                {
                    // PointLatLng.Empty marks "no start point yet", so this branch runs on the
                    // first click of each pair.
                    if (selectionStart == GMap.NET.PointLatLng.Empty)
                    {
                        // Clearing the overlay here also removes the end marker from the previous
                        // rectangle before the new start marker is added.
                        objects.Markers.Clear();
                        //记录起始点坐标
                        selectionStart = gMapControl.FromLocalToLatLng(e.X, e.Y);
                        markerStart = new GMarkerGoogle(selectionStart, GMarkerGoogleType.green_small);
                        objects.Markers.Add(markerStart);
                        selectionEnd = GMap.NET.PointLatLng.Empty;
                        gMapControl.SelectedArea = GMap.NET.RectLatLng.Empty;//清空选择范围框图
                    }
                    else
                    {
                        //记录结束点坐标
                        selectionEnd = gMapControl.FromLocalToLatLng(e.X, e.Y);
                        //画出范围框
                        GMap.NET.PointLatLng p1 = selectionStart;
                        GMap.NET.PointLatLng p2 = selectionEnd;
                        // The two corners are normalised into top-left plus width and height,
                        // whatever order they were clicked in. Example: start (Lat 30, Lng 120)
                        // and end (Lat 29, Lng 121) give x1=120, y1=30, x2=121, y2=29, so
                        // RectLatLng(30, 120, 1, 1).
                        double x1 = Math.Min(p1.Lng, p2.Lng);
                        double y1 = Math.Max(p1.Lat, p2.Lat);
                        double x2 = Math.Max(p1.Lng, p2.Lng);
                        double y2 = Math.Min(p1.Lat, p2.Lat);
                        gMapControl.SelectedArea = new GMap.NET.RectLatLng(y1, x1, x2 - x1, y1 - y2);
                        //添加结束点的标记
                        markerEnd = new GMarkerGoogle(selectionEnd, GMarkerGoogleType.green_small);
                        objects.Markers.Add(markerEnd);
                        //开始下一次选择，赋值为空
                        selectionStart = GMap.NET.PointLatLng.Empty;
                        selectionEnd = GMap.NET.PointLatLng.Empty;
                    }
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        private void MainMap_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Once a mouse-down has set the flag, any movement cancels the selection in
                // progress. Clicks stop selecting while _canOperate stays false.
                if (_isMouseDownDownloadMap)
                {
                    //移动的时候清空
                    objects.Markers.Clear();
                    _canOperate = false;
                    selectionStart = GMap.NET.PointLatLng.Empty;
                    selectionEnd = GMap.NET.PointLatLng.Empty;
                    gMapControl.SelectedArea = GMap.NET.RectLatLng.Empty;//清空选择模块
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 地图下载时显示图块读取进度
        /// </summary>
        /// <param name="tilesLeft">Tile的数量</param>
        private void OnTileCacheProgress(int tilesLeft)
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("OnTileCacheProgress");

                if (!this.IsDisposed)
                {
                    // The body updates controls and forms, so Invoke runs it on the UI thread. The
                    // IsDisposed check avoids invoking on a closed form.
                    Invoke((MethodInvoker)delegate
                    {
                        // Marks a cache pass as running again; OnTileCacheComplete sets it back to
                        // true.
                        _isCacheEnd = false;

                        textBoxCacheStatus.Text = tilesLeft + " tile to download...";
                        if (frmCache != null && !frmCache.IsDisposed)
                        {
                            if (_canDownload)
                            {
                                frmCache.Show();
                            }

                            // The bar maximum only grows, tracking the largest queue seen.
                            // Example: reports of 50 and then 80 set the maximum to 80, and a
                            // later report of 30 is shown against 80. It is reset to 0 on
                            // completion and before export.
                            if (_maxValue < tilesLeft)
                            {
                                _maxValue = tilesLeft;
                                frmCache.SetProgressBarMaxValue(_maxValue);
                            }
                            frmCache.SetProgressBarValue(textBoxCacheStatus.Text, tilesLeft);
                        }
                        else
                        {
                            // A new progress window is created only when the download pipeline is
                            // not running and downloading is enabled, so prefetches inside
                            // DownloadZoom never open one.
                            if (!_isDownloadingMap && _canDownload)
                            {
                                #region CreateProgress
                                frmCache = new FrmCacheProgressBar(this);
                                frmCache.SetIcon(this, null);
                                frmCache.StartPosition = FormStartPosition.CenterScreen;
                                frmCache.SetProgressBarMaxValue(_maxValue);
                                frmCache.Show();
                                frmCache.TopMost = true;
                                frmCache.SetProgressBarValue(textBoxCacheStatus.Text, tilesLeft);
                                #endregion
                            }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 显示地图下载进度
        /// </summary>
        private void OnTileCacheStart()
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("OnTileCacheStart");

                if (!this.IsDisposed)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        _isCacheEnd = false;
                        textBoxCacheStatus.Text = "downloading tiles...";

                        if (!_isDownloadingMap && _canDownload)
                        {
                            #region CreateProgress
                            // Unlike the progress handler, this only tests for null. A disposed
                            // but non-null window is not replaced here.
                            if (frmCache == null)
                            {
                                frmCache = new FrmCacheProgressBar(this);
                                frmCache.SetIcon(this, null);
                                frmCache.StartPosition = FormStartPosition.CenterScreen;
                                frmCache.Show();
                                frmCache.TopMost = true;
                                frmCache.SetProgressBarValue(textBoxCacheStatus.Text, 0);
                            }
                            #endregion
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

        }

        /// <summary>
        /// 地图下载完毕
        /// </summary>
        private void OnTileCacheComplete()
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("OnTileCacheComplete");

                #region Complete  ，地图图块读取完毕后
                // The size and count of every .gmdb file under the cache folder are totalled for
                // the status text. Any I/O failure is swallowed, leaving whatever was counted so
                // far.
                long size = 0;
                int db = 0;
                try
                {
                    DirectoryInfo di = new DirectoryInfo(gMapControl.CacheLocation);
                    FileInfo[] files = di.GetFiles("*.gmdb", SearchOption.AllDirectories);
                    foreach (FileInfo fi in files)
                    {
                        size += fi.Length;
                        db++;
                    }
                }
                catch
                {
                }


                if (!this.IsDisposed)
                {
                    MethodInvoker method = delegate
                    {
                        // The size is shown in megabytes with at least two digits. Example:
                        // 5,242,880 bytes in one file gives "1 db in 05 MB". The next line appends
                        // the completion text directly after it.
                        textBoxCacheStatus.Text = string.Format(CultureInfo.InvariantCulture, "{0} db in {1:00} MB", db, size / (1024.0 * 1024.0));
                        textBoxCacheStatus.Text += "all tiles downloaded!";
                        _maxValue = 0;
                        _isCacheEnd = true;
                        // After an ordinary cache pass, the progress window is closed and
                        // ClearCache is called, which starts the download pipeline if _canDownload
                        // is set. frmCache is nulled in either case, so the next start event
                        // builds a fresh window.
                        if (!_isDownloadingMap)
                        {
                            if (frmCache != null && !frmCache.IsDisposed)
                            {
                                frmCache.SetProgressBarMaxValue();
                                frmCache.Close();
                                ClearCache();//清除map缓存
                            }
                            frmCache = null;
                        }
                    };

                    if (!IsDisposed)
                    {
                        try
                        {
                            // Exceptions from the invoke, for example if the form closes
                            // meanwhile, are ignored.
                            this.Invoke(method);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 清除map缓存
        /// </summary>
        public void ClearCache()
        {
            try
            {
                // Runs only when downloading is enabled and no pipeline is in progress. Setting
                // _isDownloadingMap first blocks re-entry and stops the tile events from opening
                // progress windows until ActiveControls clears it.
                if (_canDownload)
                {
                    if (!_isDownloadingMap)
                    {
                        _isDownloadingMap = true;
                        // Deletes cached tiles older than the current time with no type filter.
                        // The following prefetch then refills the cache, so the later export holds
                        // mainly the tiles for the selected area.
                        gMapControl.Manager.PrimaryCache.DeleteOlderThan(DateTime.Now, null);
                        if (!bgw下载地图.IsBusy) bgw下载地图.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void bgw下载地图_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The worker thread only pauses and reports progress. The real work happens in the
                // ProgressChanged handler, which BackgroundWorker raises on the thread that
                // started it, here the UI thread.
                Thread.Sleep(1000);
                bgw下载地图.ReportProgress(0);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void bgw下载地图_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Download, export and reset run in this order. The export is skipped when the
                // user cancelled, but ActiveControls always runs, which also sets _canDownload to
                // false.
                DownloadZoom();
                if (!_isCancel) MapToGMDB();
                ActiveControls();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void bgw下载地图_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// 下载多个级别的地图
        /// </summary>
        private void DownloadZoom()
        {
            // The tile events are detached while prefetching so per-level downloads neither update
            // the progress window nor trigger ClearCache again. The finally block reattaches them
            // on every exit path, including the early return after a cancel.
            gMapControl.Manager.OnTileCacheComplete -= OnTileCacheComplete;
            gMapControl.Manager.OnTileCacheStart -= OnTileCacheStart;
            gMapControl.Manager.OnTileCacheProgress -= OnTileCacheProgress;

            try
            {
                //关注下载进度条开启前一定要关闭之前请求切片的缓存线程
                //当切换图源 是 请求的队列 未请求完，完成后显示的进度会有混重                
                GMap.NET.RectLatLng area = gMapControl.SelectedArea;

                if (!area.IsEmpty)
                {
                    #region 按照级别 循环 下载地图

                    // Zoom levels run from 0 to _maxZoomDown inclusive. With the default setting
                    // of 15 that is 16 prefetch passes over the same area.
                    for (int i = 0; i <= _maxZoomDown; i++)
                    {
                        // 改方法下载指定的级别
                        using (FrmTilePrefetcherEx tp = new FrmTilePrefetcherEx(this))
                        {
                            tp.Overlay = objects;//传入标记
                            tp.Shuffle = gMapControl.Manager.Mode != GMap.NET.AccessMode.CacheOnly;//设置为:按照内存顺序下载地图切片.false为:按照网络顺序下载地图切片   切片下载完成 的前后顺序不一样，但是所有切片都下载完成完。

                            tp.Owner = this;
                            tp.ShowCompleteMessage = true;

                            // The prefetcher receives the area, the zoom level and the current
                            // provider. The last two arguments are 0 and 0 in CacheOnly mode and
                            // 100 and 1 otherwise. The using block disposes the prefetcher once
                            // Start returns.
                            tp.Start(area, i, gMapControl.MapProvider, gMapControl.Manager.Mode == GMap.NET.AccessMode.CacheOnly ? 0 : 100, gMapControl.Manager.Mode == GMap.NET.AccessMode.CacheOnly ? 0 : 1);
                        }

                        // Cancellation is checked only between zoom levels, so a level already
                        // started runs to its end.
                        if (_isCancel)
                        {
                            MaskVisible(false);
                            return;
                        }
                    }
                    // Shows the mask before the export step. MapToGMDB hides it again when it
                    // finishes.
                    MaskVisible(true);
                    #endregion
                }
                else
                {
                    PublicMothod.KShowMsg("DownloadMap", "Select map area", KDialogIcons.Warning, false);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                gMapControl.Manager.OnTileCacheComplete += OnTileCacheComplete;
                gMapControl.Manager.OnTileCacheStart += OnTileCacheStart;
                gMapControl.Manager.OnTileCacheProgress += OnTileCacheProgress;
            }
        }

        /// <summary>
        /// 将选定区域的图块保存到本地化
        /// </summary>
        private void MapToGMDB()
        {
            try
            {
                #region MyRegion
                // An empty map path falls back to a Download folder beside the executable, and the
                // folder is created if missing.
                if (string.IsNullOrEmpty(DataCache.KDCASFilePath.KPathMap)) DataCache.KDCASFilePath.KPathMap = Application.StartupPath + 
                    "\\Download";
                if (!Directory.Exists(DataCache.KDCASFilePath.KPathMap)) Directory.CreateDirectory(DataCache.KDCASFilePath.KPathMap);
                // Both files share this timestamp (format yyyyMMddHHmmss), so each .gmdb can be
                // paired with its .txt by name.
                string strTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");

                string gmdbName = "Data-" + strTime + ".gmdb"; //地图DB名称
                string posiName = "Data-" + strTime + ".txt";  //方向标识txt文件名 

                // The text file holds three lines: the saved provider tag, the map centre as
                // "lat,lng", and the current zoom.
                FileStream lasFile = new FileStream(DataCache.KDCASFilePath.KPathMap + "\\" + posiName, FileMode.OpenOrCreate);
                StreamWriter lasWri = new StreamWriter(lasFile);
                lasWri.WriteLine(_curMapProvider);//由于下载不会同时开启底图，为了防止误差，用保存的taglet作为地图源标识
                lasWri.WriteLine(gMapControl.Position.Lat.ToString() + "," + gMapControl.Position.Lng.ToString());
                lasWri.WriteLine(gMapControl.Zoom);
                lasWri.Close();
                lasWri = null;
                lasFile = null;

                _maxValue = 0;

                // Exports the library's primary tile cache to the new .gmdb file. The boolean
                // result picks the message shown.
                bool result = GMap.NET.Singleton<GMap.NET.GMaps>.Instance.ExportToGMDB(DataCache.KDCASFilePath.KPathMap + "\\" + gmdbName);
                if (result)
                {
                    PublicMothod.KShowMsg("DownloadMap", "Complete!", KDialogIcons.Info, false);
                }
                else
                {
                    PublicMothod.KShowMsg("DownloadMap", "Failed!", KDialogIcons.Warning, false);
                }
                MaskVisible(false);
                #endregion
                //清空选区
                gMapControl.SelectedArea = GMap.NET.RectLatLng.Empty;
                // Clearing the selection and the overlay removes the rectangle and both corner
                // markers, ready for a new area.
                if (objects != null)
                {
                    objects.Clear();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 更改标志
        /// </summary>
        public void CancelDownload()
        {
            // The flag is read by DownloadZoom between zoom levels and by the worker's
            // ProgressChanged handler before exporting.
            _isCancel = true;
        }
        public void ActiveControls()
        {
            // Resets the pipeline flags and re-enables the map and the definition selector.
            // Because _canDownload becomes false, ClearCache does nothing until it is set again.
            _isDownloadingMap = false;
            _canDownload = false;
            gMapControl.Enabled = true;
            cboMapDefinition.Enabled = true;
        }
        #endregion

        #region 地图下载界面相关方法

        private void button2_Click(object sender, EventArgs e)
        {
            // The cache is cleared only after confirmation. ClearCache then starts the full
            // download pipeline if downloading is enabled.
            if (PublicMothod.KShowMsg("DownloadMap", "Are You sure?", KDialogIcons.Ask, true) == DialogResult.OK)
            {
                try
                {
                    ClearCache();
                }
                catch (Exception ex)
                {
                    PublicMothod.KShowMsg("DownloadMap", ex.Message.ToString(), KDialogIcons.Warning, false);
                }
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            GMap.NET.RectLatLng area = gMapControl.SelectedArea;

            if (!area.IsEmpty)
            {
                // Manual mode asks once per zoom level, from the control's MinZoom to MaxZoom. Yes
                // prefetches that level, No skips it, and Cancel stops the loop. The tile events
                // stay attached here, unlike in DownloadZoom.
                for (int i = (int)gMapControl.MinZoom; i <= gMapControl.MaxZoom; i++)
                {
                    DialogResult res = PublicMothod.KShowMsg("DownloadMap", "Ready ripp at Zoom = " + i + " ?", KDialogIcons.Ask, true);
                    if (res == DialogResult.Yes)
                    {
                        using (FrmTilePrefetcherEx tp = new FrmTilePrefetcherEx(this))
                        {
                            tp.Overlay = objects; //传入标记
                            tp.Shuffle = gMapControl.Manager.Mode != GMap.NET.AccessMode.CacheOnly;//设置为:按照内存顺序下载地图切片.false为:按照网络顺序下载地图切片   切片下载完成 的前后顺序不一样，但是所有切片都下载完成完。

                            tp.Owner = this;
                            tp.ShowCompleteMessage = true;

                            tp.Start(area, i, gMapControl.MapProvider, gMapControl.Manager.Mode == GMap.NET.AccessMode.CacheOnly ? 0 : 100, gMapControl.Manager.Mode == GMap.NET.AccessMode.CacheOnly ? 0 : 1);
                        }
                    }
                    else if (res == DialogResult.No)
                    {
                        continue;
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        break;
                    }
                }
            }
            else
            {
                PublicMothod.KShowMsg("DownloadMap", "Select map area", KDialogIcons.Warning, false);
            }
        }

        /// <summary>
        /// 下载地图清晰度 改变
        /// </summary>
        private void cbo清晰度_KSelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the definition choice to the highest zoom level downloaded: 0 gives 15, 1 gives
            // 17, 2 gives 19. Any other index leaves the previous value.
            if (cboMapDefinition.K_SelectidIndex >= 0)
            {
                switch (cboMapDefinition.K_SelectidIndex)
                {
                    case 0:
                        _maxZoomDown = 15;
                        break;
                    case 1:
                        _maxZoomDown = 17;
                        break;
                    case 2:
                        _maxZoomDown = 19;
                        break;
                }
            }
        }

        /// <summary>
        /// 导出地图
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Opens the map control's own dialog for exporting the tile cache.
            gMapControl.ShowExportDialog();
        }



        #endregion


        #region Code:地图界面

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components when disposing from code, then lets the base
            // form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion

    }
}
