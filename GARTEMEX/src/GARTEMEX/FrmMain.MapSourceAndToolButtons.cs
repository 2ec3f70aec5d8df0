/*
 * Handles the main form's map-source choices, offline map import, KML loading and clearing,
 * child-window opening and the map toolbar's picture buttons. The offline import runs on a
 * BackgroundWorker: DoWork switches the control to cache-only tiles and stores the import result
 * in _resultLoadMap, and RunWorkerCompleted reads that field to update the menus, the view and the
 * message shown. Each radio handler passes one MapTypeFromEnum value to ChangeMapType. The KML
 * load handlers fill the static lists on KmlModel, and the clear handlers empty them together with
 * the overlayKML layer. The toolbar click handlers keep at most one of _isSel坐标, _isSel测距 and
 * _isSel面积 set, and each button's image is chosen from its flag and the current mouse state.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Download;
using GARTEMEX.KMLParse;
using GARTEMEX.UI.KForms;
using GMap.Controller.Model;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GMap.NET;
using GARTEMEX.Controller.MapControl;
using GARTEMEX.UI.KControls;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 加载离线地图

        /// <summary>
        /// Runs on the BackgroundWorker thread. The control is changed inside Invoke because it
        /// belongs to the window's thread. The import itself stays on the worker, so the window
        /// keeps responding while the database file at _filePath is read.
        /// </summary>
        private void bgw加载离线地图_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region 加载离线地图
                {
                    // The map is reloaded with WikiMapia as the provider and the manager in
                    // CacheOnly mode, on the window's thread. The saved provider is then restored
                    // before the import. CacheOnly stays in effect afterwards, so tiles come only
                    // from the local cache.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        gMapControl.MapProvider = WikiMapiaMapProvider.Instance;
                        gMapControl.Manager.Mode = AccessMode.CacheOnly;
                        gMapControl.ReloadMap();
                        gMapControl.MapProvider = MyMapProviders[_curMapProvider];
                    }));
                    // ImportFromGMDB returns whether the import succeeded. DoWork does not use
                    // e.Result, so the value is kept in _resultLoadMap and the completed handler
                    // reads the field instead.
                    _resultLoadMap = GMaps.Instance.ImportFromGMDB(_filePath);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are only logged and the worker ends normally, so RunWorkerCompleted still
                // runs and reports from _resultLoadMap.
                this.LogError(ex);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started the work, so the menu
        /// items and the map control are set directly without Invoke.
        /// </summary>
        private void bgw加载离线地图_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                #region 加载离线地图完成
                {
                    if (_resultLoadMap)
                    {
                        // After a successful import all six online-source menu items are
                        // unchecked, because the map now draws from the imported cache and not
                        // from a source picked in the menu.
                        必应卫星地图ToolStripMenuItem.Checked = false;
                        必应混合地图ToolStripMenuItem.Checked = false;
                        谷歌中国卫星地图ToolStripMenuItem.Checked = false;
                        谷歌中国混合地图ToolStripMenuItem.Checked = false;
                        天地图卫星地图ToolStripMenuItem.Checked = false;
                        天地图混合地图ToolStripMenuItem.Checked = false;

                        //加载离线地图时候：标注位置_mapPositionOffline（没有离线地图时候，相信位置就是我们剪切包里面的位置，但当前离线地图中心点不是这个位置，则用离线地图位置覆盖默认位置）。
                        if (_mapPositionOffline != PointLatLng.Empty) gMapControl.Position = _mapPositionOffline;
                        //加载离线地图时候,同时缩放级别_mapZoomOffline也跟着改变
                        if (_mapZoomOffline >= 0) gMapControl.Zoom = _mapZoomOffline;

                        PublicMothod.KShowMsg("GMap", "Complete!", GARTEMEX.ChildForms.KDialogIcons.Info, false);
                    }
                    else
                    {
                        // On failure the view, the zoom and the menu check marks are left as they
                        // were, and only the warning is shown.
                        PublicMothod.KShowMsg("GMap", "Failed!", GARTEMEX.ChildForms.KDialogIcons.Warning, false);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        #endregion

        /// <summary>
        /// CheckedChanged is raised when a radio turns on and also when it turns off. The early
        /// return makes ChangeMapType run only for the radio that was just turned on, so switching
        /// between two radios changes the map once. The seven handlers below follow the same
        /// pattern.
        /// </summary>
        private void kRadio必应卫星地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio必应卫星地图.Checked) return;
                // The enum member is passed as an int, and ChangeMapType decides what that number
                // selects.
                ChangeMapType((int)MapTypeFromEnum.BingMapSatellite);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio必应混合地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio必应混合地图.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.BingMapHybrid);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio谷歌卫星地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio谷歌卫星地图.Checked) return;
                // kRadio谷歌卫星地图 maps to GoogleChinaSatelliteMap2, while kRadio谷歌中国卫星地图 further down
                // maps to GoogleChinaSatelliteMap, so these two radios select different enum
                // members.
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaSatelliteMap2);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio谷歌混合地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio谷歌混合地图.Checked) return;
                // Paired with kRadio谷歌中国混合地图 below in the same way: this radio uses
                // GoogleChinaHybridMap2 and that one uses GoogleChinaHybridMap.
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaHybridMap2);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio谷歌中国卫星地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio谷歌中国卫星地图.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaSatelliteMap);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio谷歌中国混合地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio谷歌中国混合地图.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaHybridMap);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio天地图混合地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio天地图混合地图.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.TianDiTuHybridChina);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void kRadio天地图卫星地图_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!kRadio天地图卫星地图.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.TianDiTuSatellite);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Lets the user pick one .kml or .kmz file, parses it, draws it and centers the view on
        /// what was drawn. The outer finally calls SetShowFrom4TopMost(true) on every exit,
        /// including a cancelled dialog and an error logged by the inner catch.
        /// </summary>
        private void btn加载KML_Click(object sender, EventArgs e)
        {
            try
            {                
                try
                {
                    OpenFileDialog pFileDialog = new OpenFileDialog();

                    pFileDialog.Multiselect = false;
                    pFileDialog.Title = "Choose the KML file";
                    pFileDialog.Filter = "file(.kml/.kmz)|*.kml;*.kmz";

                    if (pFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string KMLFileName = pFileDialog.FileName;
                        // The type is the last three characters of the safe file name, e.g.
                        // "route.KMZ" gives "KMZ". The branches below compare against the
                        // all-lowercase and all-uppercase spellings only.
                        string KMLFileType = pFileDialog.SafeFileName.Substring(pFileDialog.SafeFileName.Length - 3);
                        System.Console.WriteLine("地理文件名：" + KMLFileName);

                        // The KmlModel is built around the map control and overlayKML before
                        // parsing. A new SharpKml, given the current provider index, is also
                        // created for every file and kept in KmlParse.
                        KmlModel kmlModel = new KmlModel(gMapControl, overlayKML);
                        //加载kml和kmz文件
                        this.KmlParse = new SharpKml(_curMapProvider);
                        if (KMLFileType == "kml" || KMLFileType == "KML")
                        {
                            this.KmlParse.LadKML(KMLFileName);
                        }
                        else if (KMLFileType == "kmz" || KMLFileType == "KMZ")
                        {
                            this.KmlParse.LadKMZ(KMLFileName);
                        }

                        // DrawKml is called after parsing. The view is then placed using
                        // KmlModel.linePoints and KmlModel.kmloverlay, which are reached through
                        // the type name and are therefore static and shared with the clear
                        // handlers.
                        kmlModel.DrawKml();

                        // Lines take priority, and the view centers on the first point of the last
                        // entry in linePoints. Only when there are no lines does it use the last
                        // marker of kmloverlay. With neither, position and zoom stay unchanged.
                        // Zoom 13 is set in both branches.
                        if (KmlModel.linePoints.Count != 0)
                        {
                            //设置视图显示的位置
                            gMapControl.Position = new GMap.NET.PointLatLng(KmlModel.linePoints[KmlModel.linePoints.Count - 1][0].Lat, KmlModel.linePoints[KmlModel.linePoints.Count - 1][0].Lng);
                            //视图缩放比例
                            gMapControl.Zoom = 13;
                        }
                        else if (KmlModel.kmloverlay.Markers.Count != 0)
                        {
                            //设置视图显示的位置
                            gMapControl.Position = new GMap.NET.PointLatLng(KmlModel.kmloverlay.Markers[KmlModel.kmloverlay.Markers.Count - 1].Position.Lat, KmlModel.kmloverlay.Markers[KmlModel.kmloverlay.Markers.Count - 1].Position.Lng);
                            //视图缩放比例
                            gMapControl.Zoom = 13;
                        }
                    }

                }
                catch (Exception ex)
                {
                    this.LogError(ex);
                }
            }
            finally
            {
                this.SetShowFrom4TopMost(true);
            }
        }

        /// <summary>
        /// Empties the static KmlModel lists linecolor, linewidth and linePoints and the overlayKML
        /// layer. After this the centering step of a later load sees only what that load adds.
        /// </summary>
        private void btn清除KML_Click(object sender, EventArgs e)
        {
            try
            {
                KmlModel.linecolor.Clear();
                KmlModel.linewidth.Clear();
                KmlModel.linePoints.Clear();
                this.overlayKML.Clear();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Keeps a single FrmFindPosition. A new one is created only when none exists or the last
        /// one was disposed, which closing a modeless form does, so reopening after a close builds
        /// a fresh window with its icon set again.
        /// </summary>
        private void 位置搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmFindPosition == null || frmFindPosition.IsDisposed)
                {
                    frmFindPosition = new FrmFindPosition();
                    frmFindPosition.SetIcon(this);
                }
                frmFindPosition.Show();
                frmFindPosition.Activate();
                // TopMost is set after Show and Activate, so the search window stays above the
                // main form while it is open.
                frmFindPosition.TopMost = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Opens the tile download window. Its constructor receives the zoom range, the current
        /// zoom, the center, the provider index and the language as they are when it is created,
        /// and a reused, undisposed window keeps those first values.
        /// </summary>
        private void 保存离线地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                #region 保存离线地图
                {
                    if (frmMapDown == null || frmMapDown.IsDisposed)
                    {
                        frmMapDown = new FrmDownloadMap(this.gMapControl.MinZoom, this.gMapControl.MaxZoom, this.gMapControl.Zoom, this.gMapControl.Position.Lat, this.gMapControl.Position.Lng, this._curMapProvider, Global.CurrentLanguage);
                        frmMapDown.PathMap = DataCache.KDCASFilePath.KPathMap;
                        frmMapDown.SetIcon(this);
                        // The size is two thirds of the screen, with the integer division done
                        // first. For example, a width of 1366 gives 1366 / 3 = 455, and 455 * 2 =
                        // 910.
                        frmMapDown.Width = this._screenWidth / 3 * 2;
                        frmMapDown.Height = this._screenHeight / 3 * 2;
                    }
                    // A minimized download window is restored before the main form is minimized,
                    // so the download window is the one left showing.
                    if (frmMapDown.WindowState == FormWindowState.Minimized) frmMapDown.WindowState = FormWindowState.Normal;
                    this.WindowState = FormWindowState.Minimized;
                    frmMapDown.Show();
                    frmMapDown.Activate();
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Runs the same steps as btn加载KML_Click from the menu. The button and the menu item behave
        /// alike only while both copies are edited together.
        /// </summary>
        private void 加载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    OpenFileDialog pFileDialog = new OpenFileDialog();

                    pFileDialog.Multiselect = false;
                    pFileDialog.Title = "Choose the KML file";
                    pFileDialog.Filter = "file(.kml/.kmz)|*.kml;*.kmz";

                    if (pFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string KMLFileName = pFileDialog.FileName;
                        string KMLFileType = pFileDialog.SafeFileName.Substring(pFileDialog.SafeFileName.Length - 3);
                        System.Console.WriteLine("地理文件名：" + KMLFileName);

                        KmlModel kmlModel = new KmlModel(gMapControl, overlayKML);
                        //加载kml和kmz文件
                        this.KmlParse = new SharpKml(_curMapProvider);
                        if (KMLFileType == "kml" || KMLFileType == "KML")
                        {
                            this.KmlParse.LadKML(KMLFileName);
                        }
                        else if (KMLFileType == "kmz" || KMLFileType == "KMZ")
                        {
                            this.KmlParse.LadKMZ(KMLFileName);
                        }

                        kmlModel.DrawKml();

                        if (KmlModel.linePoints.Count != 0)
                        {
                            //设置视图显示的位置
                            gMapControl.Position = new GMap.NET.PointLatLng(KmlModel.linePoints[KmlModel.linePoints.Count - 1][0].Lat, KmlModel.linePoints[KmlModel.linePoints.Count - 1][0].Lng);
                            //视图缩放比例
                            gMapControl.Zoom = 13;
                        }
                        else if (KmlModel.kmloverlay.Markers.Count != 0)
                        {
                            //设置视图显示的位置
                            gMapControl.Position = new GMap.NET.PointLatLng(KmlModel.kmloverlay.Markers[KmlModel.kmloverlay.Markers.Count - 1].Position.Lat, KmlModel.kmloverlay.Markers[KmlModel.kmloverlay.Markers.Count - 1].Position.Lng);
                            //视图缩放比例
                            gMapControl.Zoom = 13;
                        }
                    }

                }
                catch (Exception ex)
                {
                    this.LogError(ex);
                }
            }
            finally
            {
                this.SetShowFrom4TopMost(true);
            }
        }

        /// <summary>
        /// Runs the same clearing as btn清除KML_Click from the menu, and has the same effect on the
        /// static KmlModel lists and overlayKML.
        /// </summary>
        private void 清除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                KmlModel.linecolor.Clear();
                KmlModel.linewidth.Clear();
                KmlModel.linePoints.Clear();
                this.overlayKML.Clear();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// SetShowFrom4TopMost(false) is called before the modal FrmKML opens, and true is set
        /// again in finally, whether the dialog closes normally or an error is logged.
        /// </summary>
        private void 创建KMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetShowFrom4TopMost(false);
                FrmKML frm = new FrmKML();
                frm.SetIcon(this);
                // ShowDialog blocks here until FrmKML is closed, so the finally step runs only
                // after that.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
            finally
            {
                this.SetShowFrom4TopMost(true);
            }
        }

        #region 控制权

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登录_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void btn登录_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        private void btn登录_MouseLeave(object sender, EventArgs e)
        {
            
        }

        #endregion

        /// <summary>
        /// 手指，点击后在手型和箭头光标之间切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic手指_Click(object sender, EventArgs e)
        {
            try
            {
                // IsHand is held on PublicMothod, so the mode is shared with any other code that
                // reads that flag. CheckCursor then applies it to the cursor.
                PublicMothod.IsHand = !PublicMothod.IsHand;

                CheckCursor();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            } 
        }

        /// <summary>
        /// 根据当前值 设置鼠标光标
        /// </summary>
        void CheckCursor()
        {
            try
            {
                // Sets a hand cursor when IsHand is true and an arrow otherwise. It is called
                // after each toggle so the cursor and the flag agree.
                if (PublicMothod.IsHand)
                    this.SetCursor(Cursors.Hand);
                else
                    this.SetCursor(Cursors.Arrow);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// This button shows its plain image when the mouse is away, the _Max image while hovering
        /// or after release, and the _Down image while pressed. Each has a hand variant and a mouse
        /// variant, chosen by IsHand.
        /// </summary>
        private void pic手指_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (PublicMothod.IsHand)
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP手_Max;
                }
                else
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP鼠标_Max;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic手指_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (PublicMothod.IsHand)
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP手;
                }
                else
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP鼠标;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic手指_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (PublicMothod.IsHand)
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP手_Down;
                }
                else
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP鼠标_Down;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// WinForms raises MouseDown, then Click, then MouseUp. By the time this runs the click has
        /// already toggled IsHand, so the hover image set here matches the new mode.
        /// </summary>
        private void pic手指_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (PublicMothod.IsHand)
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP手_Max;
                }
                else
                {
                    this.pic手指.BackgroundImage = global::GARTEMEX.Properties.Resources.MAP鼠标_Max;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Steps _curGmapZoom, not gMapControl.Zoom, by one and assigns it to the control. At the
        /// limit the counter is left alone but still assigned: with MaxZoom 18 and the counter at
        /// 18, the zoom stays 18.
        /// </summary>
        private void pic放大_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._curGmapZoom < gMapControl.MaxZoom)
                {
                    this._curGmapZoom++;
                }

                gMapControl.Zoom = this._curGmapZoom;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Hover, leave, press and release switch among MAPMax_Max, MAPMax and MAPMax_Down. The
        /// zoom-out button below does the same with the MAPMin images.
        /// </summary>
        private void pic放大_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.pic放大.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMax_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic放大_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                this.pic放大.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMax;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic放大_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.pic放大.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMax_Down;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic放大_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                this.pic放大.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMax_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Mirrors the zoom-in step against MinZoom. With MinZoom 2 and the counter at 3, a click
        /// gives 2, and a further click keeps 2.
        /// </summary>
        private void pic缩小_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._curGmapZoom > gMapControl.MinZoom)
                {
                    this._curGmapZoom--;
                }

                gMapControl.Zoom = this._curGmapZoom;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic缩小_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.pic缩小.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMin_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic缩小_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                this.pic缩小.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMin;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic缩小_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.pic缩小.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMin_Down;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pic缩小_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                this.pic缩小.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPMin_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Toggles the coordinate tool. Turning it on also turns off 测距, calling Complete on the
        /// ruler model when one exists, and 面积, and resets their images. Turning it off resets only
        /// its own image.
        /// </summary>
        private void pic坐标_Click(object sender, EventArgs e)
        {
            try
            {
                _isSel坐标 = !_isSel坐标;

                if (_isSel坐标)
                {
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation2;
                    if (_isSel测距)
                    {
                        _isSel测距 = false;
                        this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule;
                        //结束测距
                        if (GMapRouteRulerLineModel != null)
                        {
                            GMapRouteRulerLineModel.Complete();
                        }
                    }
                    if (_isSel面积)
                    {
                        _isSel面积 = false;
                        this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect;
                    }
                }
                else
                {
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Removes the coordinate marks. The sign model is cleared and set to null, overlaySign is
        /// removed through GMapOverlaysOperate, and the tool is forced off whatever state the click
        /// handler left. While GMapSignListModel is null, neither the flag nor the image is
        /// touched.
        /// </summary>
        private void pic坐标_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (GMapSignListModel != null)
                {
                    GMapSignListModel.Clear();
                    GMapSignListModel = null;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Remove, overlaySign);
                    _isSel坐标 = false;
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// The hover image depends on selection: _Max when off and _Max2 when on. Leaving restores
        /// MAPLocation or MAPLocation2 in the same way.
        /// </summary>
        private void pic坐标_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (!_isSel坐标)
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation_Max;
                else
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation_Max2;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic坐标_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (!_isSel坐标)
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation;
                else
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation2;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Press and release change the image only while the tool is off, so a selected button
        /// keeps its selected image while it is clicked.
        /// </summary>
        private void pic坐标_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!_isSel坐标)
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation_Down;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic坐标_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!_isSel坐标)
                    this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Toggles the ruler tool. Turning it on clears the coordinate and area flags and their
        /// images. Turning it off calls Complete on the ruler model but keeps the model and
        /// overlayRulerLine, which only the double-click handler clears and removes.
        /// </summary>
        private void pic测距_Click(object sender, EventArgs e)
        {
            try
            {
                _isSel测距 = !_isSel测距;

                if (_isSel测距)
                {
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule2;
                    //操作一：坐标
                    if (_isSel坐标)
                    {
                        _isSel坐标 = false;
                        this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation;
                    }
                    if (_isSel面积)
                    {
                        _isSel面积 = false;
                        this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect;
                    }
                }
                else
                {
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule;
                    if (GMapRouteRulerLineModel != null)
                    {
                        GMapRouteRulerLineModel.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Discards the ruler. The model is cleared and set to null, overlayRulerLine is removed
        /// and the tool is forced off. Nothing is done while no ruler model exists.
        /// </summary>
        private void pic测距_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (GMapRouteRulerLineModel != null)
                {
                    GMapRouteRulerLineModel.Clear();
                    GMapRouteRulerLineModel = null;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Remove, overlayRulerLine);
                    _isSel测距 = false;
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Same hover scheme as the coordinate button: MAPRule_Max when off and MAPRule_Max2 when
        /// on, with leave going back to MAPRule or MAPRule2.
        /// </summary>
        private void pic测距_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (!_isSel测距)
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule_Max;
                else
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule_Max2;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic测距_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (!_isSel测距)
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule;
                else
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule2;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Press and release images change only while the ruler is off, so a selected ruler button
        /// keeps MAPRule2 while clicked.
        /// </summary>
        private void pic测距_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!_isSel测距)
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule_Down;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic测距_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!_isSel测距)
                    this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// Toggles the area tool and clears the other two tools the same way pic坐标_Click and
        /// pic测距_Click do. The ruler model is completed when 测距 was on.
        /// </summary>
        private void pic面积_Click(object sender, EventArgs e)
        {
            try
            {
                _isSel面积 = !_isSel面积;

                if (_isSel面积)
                {
                    // The selected image is MapRect_Down, the same image used while pressed. The
                    // hover, leave, press and release handlers below act only while the tool is
                    // unselected, so a selected area button keeps this image.
                    this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect_Down;
                    //操作一：坐标
                    if (_isSel坐标)
                    {
                        _isSel坐标 = false;
                        this.pic坐标.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPLocation;
                    }
                    //操作二：测距
                    if (_isSel测距)
                    {
                        _isSel测距 = false;
                        this.pic测距.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRule;
                        if (GMapRouteRulerLineModel != null)
                        {
                            GMapRouteRulerLineModel.Complete();
                        }

                    }
                }
                else
                {
                    this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic面积_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (!_isSel面积)
                    this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRect_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic面积_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (!_isSel面积)
                    this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic面积_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!_isSel面积)
                    this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect_Down;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        private void pic面积_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!_isSel面积)
                    this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MAPRect_Max;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            
            }
        }

        /// <summary>
        /// The button only forwards to SetGmapRect, and any error it raises is logged here.
        /// </summary>
        private void pic合适视图_Click(object sender, EventArgs e)
        {
            try
            {
                SetGmapRect();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }
    }
}
