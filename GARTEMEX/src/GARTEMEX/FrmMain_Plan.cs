/*
 * Manages the route-planning part of the main form. It saves the route points to a .wpt text file,
 * toggles route looping, clears the whole plan, and keeps the stack of KPanelAirLineUC rows in
 * pnl航线任务 in step with the point list _list轨迹. Rows carry a 1-based K_Index while _list轨迹 is
 * 0-based. The insert, remove and move handlers therefore renumber the rows, reorder them in the
 * z-order so top docking shows them by K_Index, edit the list at K_Index minus one, and redraw the
 * map. Saving and clearing are refused while _isDownloading or _isUpLoading is set. Photo start
 * and end rows picked in SetPhotoPoint are kept in DataCache.KDCPhotoParams and written into the
 * saved file's header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Command.SerializationAbout;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KCommon.UserEvent;
using GARTEMEX.UI.KControls.KPanels;
using GARTEMEX.Common;
using GARTEMEX.Download;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.MapProviders;
using GMap.Utilities;
using  GARTEMEX.ChildForms;
using GARTEMEX.UI.KCommon;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {

        /// <summary>
        /// 保存航线任务
        /// </summary>
        private void btn保存航点2_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Both busy checks return before SaveRouteFile is called, so its own identical
                // checks never show a second message when this button is used.
                if (_isDownloading)
                {
                    string down = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", down, KDialogIcons.Info, false);
                   
                    return;
                }
                if (_isUpLoading)
                {
                    string upload = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                    PublicMothod.KShowMsg("", upload, KDialogIcons.Info, false);
                   
                    return;
                }

                // SaveRouteFile returns 1 when the file was written, 0 when the dialog was not
                // confirmed, and -1 when busy, when the route is empty or on an exception. The 0
                // case matches neither branch below, so a cancelled dialog shows no message.
                var flag = SaveRouteFile(_list轨迹);

                if (flag == 1)
                {
                    string s保存成功 = LanguageHelper.GetText("T024", Global.CurrentLanguage.Logogram, "保存成功！");
                    PublicMothod.KShowMsg("", s保存成功, KDialogIcons.Info, false);
                }
                else if (flag == -1)
                {
                    string s保存失败 = LanguageHelper.GetText("T025", Global.CurrentLanguage.Logogram, "保存失败！");
                    PublicMothod.KShowMsg("", s保存失败, KDialogIcons.Info, false);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

        }

        /// <summary>
        /// 保存航点文件
        /// </summary>
        /// <param name="rectPoints"></param>
        /// <returns></returns>
        private int SaveRouteFile(List<PointLatLngAlt> rectPoints)
        {
            // The result codes are 1 for written, 0 for not confirmed and -1 for busy, empty or
            // failed, and the save button reads them in that sense. Every exception raised here is
            // logged and turned into -1 rather than passed to the caller.
            try
            {
                if (_isDownloading)
                {
                    string down = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", down, KDialogIcons.Info, false);
                  
                    return -1;
                }
                if (_isUpLoading)
                {
                    string upload = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                    PublicMothod.KShowMsg("", upload, KDialogIcons.Info, false);
                   
                    return -1;
                }

                // These folder checks run before the empty-route test, so they happen even when
                // the call then returns -1 without saving.
                CheckPlanFolderPath();
                CheckWtpFolderPath();

                // A null or empty point list is logged and reported as -1, which the save button
                // shows as a failure.
                if (rectPoints == null || rectPoints.Count == 0)
                {
                    LogInfo($"【保存航点】：航点数量为空！");
                    return -1;
                }

                SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.InitialDirectory = pathWptFile;
                sfd.Filter = "(*.wpt)|*.wpt";
                // The suggested file name is the current date and time, so two saves made in
                // different seconds get different default names.
                sfd.FileName = DateTime.Now.ToString("yyyMMdd_HHmmss") + ".wpt";
                // This path is only a starting value; it is replaced by the dialog's chosen name
                // before anything is written.
                string filePath = pathWptFile + @"\" + sfd.FileName;
                DialogResult dr = sfd.ShowDialog();

                // Any dialog result other than OK, such as Cancel, skips writing and gives 0.
                if (dr == DialogResult.OK)
                {
                    filePath = sfd.FileName;
                    // FileMode.Create makes a new file or truncates an existing one, so saving
                    // over an older .wpt replaces its whole contents.
                    FileStream fsSave = new FileStream(filePath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fsSave); //创建写入流
                    // The header is four lines: this title, the photo begin row, the photo end
                    // row, and the photo interval. One line per waypoint follows.
                    sw.WriteLine("[Route Infomation]");
                    // The begin and end values are the row K_Index numbers kept by SetPhotoPoint,
                    // written as whole numbers.
                    sw.WriteLine((int)DataCache.KDCPhotoParams.mAerialPhotoBegin);
                    sw.WriteLine((int)DataCache.KDCPhotoParams.mAerialPhotoEnd);
                    sw.WriteLine(_lastPlanPhotoInterval);//高效模式航线规划拍照间隔
                    // Waypoint numbers start at 1 and are padded to at least two digits, so point
                    // 1 is written as "01=lat,lng,alt" and point 100 as "100=...".
                    int index = 1;
                    for (int i = 0; i < rectPoints.Count; i++)
                    {
                        // A point that throws while its line is built is skipped without advancing
                        // index, so the numbers in the file stay consecutive.
                        try
                        {
                            // Numbers are written with the invariant culture, so the decimal
                            // separator is always a point and never adds commas to the line.
                            string inputData = index.ToString("00") + "="
                                + rectPoints[i].Lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","
                                + rectPoints[i].Lng.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","
                                + rectPoints[i].Alt.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            sw.WriteLine(inputData);
                            index++;
                        }
                        catch (Exception)
                        { }
                    }
                    // The writer is flushed and closed before 1 is returned, so the file is
                    // complete when the success message appears.
                    sw.Flush();
                    sw.Close();
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                // The exception is logged and -1 is returned, and the save button shows this as a
                // save failure.
                LogError(ex);
                return -1;
            }

        }

        /// <summary>
        /// Sends the button's checked state as it was before the click to SPManage.Cmd设置航线循环 and
        /// then flips it. The button is disabled first, and this method does not enable it again.
        /// </summary>
        private void btn循环_Click(object sender, EventArgs e)
        {
            try
            {
                this.btn循环.Enabled = false;
                SPManage.Cmd设置航线循环(btn循环.K_Checked);
                btn循环.K_Checked = !btn循环.K_Checked;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 清除航点
        /// </summary>
        private void clearWaypoint()
        {
            // Unlike the clear button's handler, this refuses while a download or upload is
            // running and leaves the busy flags unchanged in that case.
            try
            {
                if (_isDownloading)
                {
                    string str = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", str, KDialogIcons.Info, false);
                    return;
                }

                if (_isUpLoading)
                {
                    string str = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                    PublicMothod.KShowMsg("", str, KDialogIcons.Info, false);
                    return;
                }

                // Resets all planning state: the landing start number goes back to -1, the upload
                // list is emptied, the generated-path flag is cleared, and the waypoint and
                // bad-line overlays are emptied.
                landStartNum = -1;
                _list上传航点.Clear();
                _isOverCreatePath = false;
                waypoint.Clear();
                overlayWayPointBadLine.Clear();

                // The point-selection buttons are reset so that only the A button is checked.
                btnA点.K_Checked = true;
                btnB点.K_Checked = false;
                btnC点.K_Checked = false;
                btnD点.K_Checked = false;

                // The route length, flight time and area displays go back to their empty values.
                this.lbl作业航程.Text = "0.00 km";
                this.lbl预计航时.Text = "00:00:00";
                this.lbl预计航程.Text = "N/A";
                this._lbl预计航时.Text = "N/A";
                SetArea(0);
                // The route point list is emptied, both location-selection panels are dropped, and
                // the route grid is unbound by nulling its columns and data source.
                _list轨迹.Clear();
                _selPnlSetLocation = null;
                _selPnlSetLocationEx = null;
                this.pointLineControl航线.Columns = null;
                this.pointLineControl航线.DataSource = null;
                this.photoPointList.Clear();
                //初始化识别点标记
                foreach (BlockModel m in _blockModelList)
                {
                    // Each block model has its IsCreatePoints flag cleared, so none of them counts
                    // as having generated points.
                    m.IsCreatePoints = false;
                }
                //初始化降落点
                if (fallPointModel != null)
                {
                    // The landing point is cleared and released only when one exists, and its
                    // longitude and latitude boxes are set to 0.
                    fallPointModel.Clear();
                    fallPointModel = null;
                    this.txtLng降落点.K_Value = 0;
                    this.txtLat降落点.K_Value = 0;
                }
                // With the route gone, upload is disabled and download is enabled.
                this.btn上传航点.Enabled = false;
                this.btn下载航点.Enabled = true;
                // Both flags are already false on this path, because the method returned earlier
                // if either was set.
                _isDownloading = false;
                _isUpLoading = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Pressing this while a transfer is running shows a message, clears that busy flag and
        /// returns without clearing anything. A second press then performs the full reset. The
        /// upload message tells the user to press again.
        /// </summary>
        private void btn清除航点_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isDownloading)
                {
                    string str = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", str, KDialogIcons.Info, false);
                    _isDownloading = false;
                    return;
                }
                if (_isUpLoading)
                {
                    string str = LanguageHelper.GetText("T1470", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...或再次点击清除航点按钮后重新规划上传");
                    PublicMothod.KShowMsg("", str, KDialogIcons.Info, false);
                    _isUpLoading = false;
                    return;
                }
                // From here on this performs the same reset as clearWaypoint.
                landStartNum = -1;
                _list上传航点.Clear();
                _isOverCreatePath = false;
                waypoint.Clear();
                overlayWayPointBadLine.Clear();

                btnA点.K_Checked = true;
                btnB点.K_Checked = false;
                btnC点.K_Checked = false;
                btnD点.K_Checked = false;

                this.lbl作业航程.Text = "0.00 km";
                this.lbl预计航时.Text = "00:00:00";
                this.lbl预计航程.Text = "N/A";
                this._lbl预计航时.Text = "N/A";
                SetArea(0);

                _list轨迹.Clear();
                _selPnlSetLocation = null;
                _selPnlSetLocationEx = null;
                this.pointLineControl航线.Columns = null;
                this.pointLineControl航线.DataSource = null;
                this.photoPointList.Clear();
                //初始化识别点标记
                foreach (BlockModel m in _blockModelList)
                {
                    m.IsCreatePoints = false;
                }
                //初始化降落点
                if (fallPointModel != null)
                {
                    fallPointModel.Clear();
                    fallPointModel = null;
                    this.txtLng降落点.K_Value = 0;
                    this.txtLat降落点.K_Value = 0;
                }
                this.btn上传航点.Enabled = false;
                this.btn下载航点.Enabled = true;
                _isDownloading = false;
                _isUpLoading = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 航线标题重绘 高度/Alt
        /// </summary>
        private void kPanel航点标题_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                // Language ID 0 draws Chinese column titles and any other ID draws English ones.
                // Both use the same fixed x positions of 20, 200 and 295.
                if (Global.CurrentLanguage.ID == 0)
                {
                    e.Graphics.DrawString("ID", this.kPanel航点标题.Font, Brushes.White, new Point(20, 5));
                    e.Graphics.DrawString("高度", this.kPanel航点标题.Font, Brushes.White, new Point(200, 6));
                    e.Graphics.DrawString("拍照点", this.kPanel航点标题.Font, Brushes.White, new Point(295, 6));
                    return;
                }
                else
                {
                    e.Graphics.DrawString("ID", this.kPanel航点标题.Font, Brushes.White, new Point(20, 5));
                    e.Graphics.DrawString("Alt", this.kPanel航点标题.Font, Brushes.White, new Point(200, 6));
                    e.Graphics.DrawString("Photo", this.kPanel航点标题.Font, Brushes.White, new Point(295, 6));
                    return;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #region 航线航点
        /// <summary>
        /// 插入点
        /// </summary>
        /// <param name="index">插入索引位置（0：表示插入到最前面）</param>
        /// <param name="point"></param>
        private void AddAirPoint(int index, PointLatLngAlt point)
        {
            // Only latitude and longitude go through PointLatLngDevOffset; the altitude comes from
            // the original point. The insert handler is called with a null sender, the same entry
            // point the rows' own insert events use.
            try
            {
                var point2 = PointLatLngDevOffset(point);//偏离纠正
                InsertEventMethod(null, new AirLineEventArgs()
                {
                    Index = index,
                    PointLat = point2.Lat,
                    PointLng = point2.Lng,
                    PointHeight = point.Alt
                });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #region 航线飞行任务Panel事件
        #region 插入事件

        /// <summary>
        /// Handles both AddAirPoint and each row's insert event. e.Index is a 1-based row number.
        /// With IsBack the new row goes after that row; otherwise it takes that row's place and
        /// pushes it down.
        /// </summary>
        private void InsertEventMethod(object sender, AirLineEventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int index = e.Index;
                    // A negative index leaves without adding anything; the outer finally still
                    // restores the cursor.
                    if (index < 0)
                    {
                        return;
                    }
                    if (e.IsBack == true)//在后面插入
                    {
                        // Inserting after row 3 means the new row becomes row 4.
                        index++;
                    }
                    // This offset, in degrees, is added to both latitude and longitude when the
                    // new point has no neighbour on one side to average with.
                    double offset_value = 0.0002;
                    PointLatLng point = new PointLatLng(e.PointLat, e.PointLng);

                    // The height is rounded to a whole number by formatting with F0 and parsing
                    // back, so 35.6 becomes 36.
                    double height = double.Parse(e.PointHeight.ToString("F0"));
                    // A point is also inserted into _list轨迹 only after the route has been
                    // generated. Before that, only a row is added, and it keeps the event's own
                    // coordinates.
                    if (_isOverCreatePath)
                    {
                        // cIndex is the 0-based list position the new point will occupy.
                        int cIndex = index - 1;
                        if (e.IsBack == true)
                        {
                            if (_list轨迹 != null && _list轨迹.Count > 0)
                            {
                                if (cIndex >= 0 && cIndex <= _list轨迹.Count)
                                {
                                    // Insert after: the point takes the altitude of the row it
                                    // follows. For example, after row 3 the index is 4 and cIndex
                                    // is 3, and the point is placed midway between list[2] and
                                    // list[3].
                                    height = _list轨迹[cIndex - 1].Alt;
                                    PointLatLngAlt cpoint = (PointLatLngAlt)PointLatLng.Empty;
                                    // When the new point goes after the last point there is no
                                    // next point, so the previous point shifted by the offset is
                                    // used instead.
                                    if (cIndex == _list轨迹.Count)
                                    {
                                        point = new PointLatLng(_list轨迹[cIndex - 1].Lat + offset_value, _list轨迹[cIndex - 1].Lng + offset_value);
                                    }
                                    else
                                    {
                                        point = new PointLatLng((_list轨迹[cIndex - 1].Lat + _list轨迹[cIndex].Lat) / 2
                                            , (_list轨迹[cIndex - 1].Lng + _list轨迹[cIndex].Lng) / 2);
                                    }
                                    // The list stores the un-shifted coordinates with cIndex as
                                    // its tag, while point is shifted by PointLatLngDevOffset for
                                    // display in the new row.
                                    cpoint = new PointLatLngAlt(point.Lat, point.Lng, _list轨迹[cIndex - 1].Alt, cIndex.ToString());
                                    point = PointLatLngDevOffset(point);
                                    _list轨迹.Insert(cIndex, cpoint);

                                    // The map is redrawn from the updated list.
                                    DrawAirLineAndMarker();
                                }
                            }
                        }
                        else
                        {
                            if (_list轨迹 != null && _list轨迹.Count > 0 && cIndex >= 0 && cIndex < _list轨迹.Count)
                            {
                                // Insert before: the point takes the altitude of the row it
                                // displaces. For example, before row 3 the cIndex is 2, and the
                                // midpoint of list[1] and list[2] is inserted at position 2.
                                height = _list轨迹[cIndex].Alt;
                                PointLatLngAlt cpoint = (PointLatLngAlt)PointLatLng.Empty;
                                // In front of the first point there is no previous point, so the
                                // first point shifted by the offset is used.
                                if (cIndex == 0)
                                {
                                    point = new PointLatLng(_list轨迹[cIndex].Lat + offset_value, _list轨迹[cIndex].Lng + offset_value);
                                }
                                else
                                {
                                    point = new PointLatLng((_list轨迹[cIndex - 1].Lat + _list轨迹[cIndex].Lat) / 2
                                        , (_list轨迹[cIndex - 1].Lng + _list轨迹[cIndex].Lng) / 2);
                                }
                                cpoint = new PointLatLngAlt(point.Lat, point.Lng, _list轨迹[cIndex].Alt, cIndex.ToString());
                                point = PointLatLngDevOffset(point);
                                _list轨迹.Insert(cIndex, cpoint);

                                DrawAirLineAndMarker();
                            }
                        }
                    }

                    // The new row starts collapsed, gets the 1-based index, and has its TabIndex
                    // set one lower.
                    this._panelAirPoint = new KPanelAirLineUC();
                    this._panelAirPoint.K_IsExpand = false;
                    this._panelAirPoint.Height = _panelAirPoint.K_NoExPandHeight;
                    this._panelAirPoint.K_Index = index;
                    this._panelAirPoint.TabIndex = index - 1;
                    this._panelAirPoint.Dock = DockStyle.Top;
                    this._panelAirPoint.k_Height = height;
                    this._panelAirPoint.K_HieghtStr = height + "";
                    this._panelAirPoint.k_Lat = point.Lat;
                    this._panelAirPoint.k_Lng = point.Lng;
                    // Every row routes its edit, move, remove, insert, height, photo and expand
                    // events back to this form's handlers, including this method.
                    this._panelAirPoint.K_ItemRemove += new AirLineEventHandler(RemoveEventMethod);
                    this._panelAirPoint.K_ItemInsert += new AirLineEventHandler(InsertEventMethod);
                    this._panelAirPoint.K_ItemBack += new AirLineEventHandler(BackEventMethod);
                    this._panelAirPoint.K_ItemFront += new AirLineEventHandler(FrontEventMethod);
                    this._panelAirPoint.KApplyAllPoint += new EventHandler(HegihtApplyAllPoint);//高度应用到所有航点
                    this._panelAirPoint.KFlyTargetAirPoint += new AirLineEventHandler(FlyToTargetPoint);//飞往当前选中航点
                    this._panelAirPoint.KSetPhotoPoint += new AirPointEventHandler(SetPhotoPoint);//设置航拍点
                    this._panelAirPoint.K_ExpandStateChange += new EventHandler(ExpandStateChange);
                    this._panelAirPoint.KSetLocation += new EventHandler(EventSetLocation);
                    this._panelAirPoint.Height_ExitEdit += new EventHandler(KPanelAirLineUC_Height_ExitEdit);
                    this._panelAirPoint.Lat_ExitEdit += new EventHandler(KPanelAirLineUC_Lat_ExitEdit);
                    this._panelAirPoint.Lng_ExitEdit += new EventHandler(KPanelAirLineUC_Lng_ExitEdit);

                    // Existing rows at or after the insert position move up by one, so K_Index
                    // stays a gap-free 1..N sequence that includes the new row.
                    foreach (Control control in this.pnl航线任务.Controls)
                    {
                        try
                        {
                            if (control is KPanelAirLineUC)
                            {
                                var _line = control as KPanelAirLineUC;
                                if (_line.K_Index >= index)
                                {
                                    _line.K_Index++;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);
                        }

                    }

                    this.pnl航线任务.Controls.Add(this._panelAirPoint);
                    // BringToFront moves a control to the front of the z-order. Top-docked
                    // controls are laid out from the back of that order, so the control brought to
                    // front last is placed lowest.
                    this._panelAirPoint.BringToFront();
                    if (Global.CurrentLanguage != null || Global.CurrentLanguage.ID != 0)
                    {
                        // The new row gets the current language ID so its labels match the rest of
                        // the UI.
                        this._panelAirPoint.K_CurrentLanguageID = Global.CurrentLanguage.ID;//切换语言
                    }
                    // 全部重绘
                    for (int n = 0; n <= this.pnl航线任务.Controls.Count - 1 - index; n++)
                    {
                        // The outer loop brings rows K_Index index+1 up to the control count to
                        // the front in rising order. Each one lands below the previous, so the
                        // whole stack reads in K_Index order with the new row in place.
                        for (int j = 0; j <= this.pnl航线任务.Controls.Count - 1; j++)
                        {
                            try
                            {
                                Control innerControl = pnl航线任务.Controls[j];
                                if (innerControl is KPanelAirLineUC)
                                {
                                    KPanelAirLineUC _line = innerControl as KPanelAirLineUC;
                                    if (_line.K_Index == n + index + 1)
                                    {
                                        _line.BringToFront();
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                LogError(ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                // The wait cursor is reset here, so even the early return and any exception leave
                // the default cursor.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 移除事件
        /// <summary>
        /// Removes the row whose K_Index equals e.Index. If the route has been generated and the
        /// index is in range, it also removes the matching list point and redraws the map.
        /// </summary>
        private void RemoveEventMethod(object sender, AirLineEventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int index = e.Index;
                    // While scanning, rows with a higher K_Index are decremented, and the scan
                    // stops when the matching row is removed.
                    foreach (Control control in this.pnl航线任务.Controls)
                    {
                        try
                        {

                            if (control is KPanelAirLineUC)
                            {
                                var _line = control as KPanelAirLineUC;
                                if (_line.K_Index == index)
                                {
                                    this.pnl航线任务.Controls.Remove(_line);
                                    break;
                                }
                                else
                                {
                                    if (_line.K_Index > index)
                                    {
                                        _line.K_Index--;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);
                        }
                    }
                    // Row numbers are 1-based and the list is 0-based, so removing row 3 removes
                    // _list轨迹[2].
                    index--;
                    // If the list is empty or the index is out of range, only the row is removed
                    // and the map is left as it was.
                    if (_list轨迹 != null && _list轨迹.Count > 0 && index >= 0 && index < _list轨迹.Count)
                    {
                        _list轨迹.Remove(_list轨迹[index]);
                        DrawAirLineAndMarker();
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 前移事件
        /// <summary>
        /// Moves a row up one place by swapping its K_Index with the row above it and swapping the
        /// two matching list points.
        /// </summary>
        private void FrontEventMethod(object sender, AirLineEventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int index = e.Index;
                    // Row 1 is already at the top, so indexes below 2 do nothing.
                    if (index < 2)
                    {
                        return;
                    }
                    int index2 = index - 1;
                    KPanelAirLineUC curpanel = sender as KPanelAirLineUC;
                    if (curpanel == null)
                    {
                        return;
                    }
                    KPanelAirLineUC curpanel2 = null;
                    foreach (Control control in this.pnl航线任务.Controls)
                    {
                        try
                        {
                            if (control is KPanelAirLineUC)
                            {
                                var _line = control as KPanelAirLineUC;
                                // The row above takes the moving row's number. For example, when
                                // row 3 moves up, row 2 becomes 3 here and the moving row becomes
                                // 2 below.
                                if (_line.K_Index == index2)
                                {
                                    _line.K_Index = index;
                                    curpanel2 = _line;
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);
                        }
                    }
                    if (curpanel == null || curpanel2 == null)
                    {
                        return;
                    }
                    // The moving row is brought to front before the other one, so the row now
                    // holding the higher number sits beneath it.
                    curpanel.K_Index = index2;
                    curpanel.BringToFront();
                    curpanel2.BringToFront();
                    Control[] curControls = new Control[this.pnl航线任务.Controls.Count];
                    this.pnl航线任务.Controls.CopyTo(curControls, 0);
                    // All rows are sorted by K_Index, and those numbered after the swapped pair
                    // are brought to front in rising order, which keeps them below the pair in the
                    // docked stack.
                    var curs = curControls.OrderBy(o => (o as KPanelAirLineUC).K_Index).ToList();
                    foreach (Control cc in curs)
                    {
                        try
                        {
                            if (cc is KPanelAirLineUC)
                            {
                                var _line = cc as KPanelAirLineUC;
                                if (_line.K_Index > curpanel2.K_Index)
                                {
                                    _line.BringToFront();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);
                        }
                    }

                    // List positions are one less than row numbers, so moving row 3 up swaps
                    // _list轨迹[2] and _list轨迹[1]. index must be above 0 so that a previous point
                    // exists.
                    index--;
                    if (_list轨迹 != null && _list轨迹.Count > 0 && index > 0 && index < _list轨迹.Count)
                    {
                        // A copy of the moving point is taken before its slot is overwritten, so
                        // it can be placed one position earlier.
                        PointLatLngAlt p = new PointLatLngAlt(_list轨迹[index].Lat, _list轨迹[index].Lng, _list轨迹[index].Alt, _list轨迹[index].Tag);
                        _list轨迹[index] = _list轨迹[index - 1];
                        _list轨迹[index - 1] = p;
                        DrawAirLineAndMarker();
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 后移事件
        /// <summary>
        /// Moves a row down one place, mirroring FrontEventMethod with the row below instead of the
        /// row above.
        /// </summary>
        private void BackEventMethod(object sender, AirLineEventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int index = e.Index;
                    // When the index equals the number of controls in the panel, the row is
                    // treated as the last one and nothing moves.
                    if (index == pnl航线任务.Controls.Count)
                    {
                        return;
                    }
                    int index2 = index + 1;
                    KPanelAirLineUC curpanel = sender as KPanelAirLineUC;
                    if (curpanel == null)
                    {
                        return;
                    }
                    KPanelAirLineUC curpanel2 = null;
                    foreach (Control control in this.pnl航线任务.Controls)
                    {
                        try
                        {
                            if (control is KPanelAirLineUC)
                            {
                                var _line = control as KPanelAirLineUC;
                                if (_line != null && _line.K_Index == index2)
                                {
                                    // The row below takes the moving row's number, and the moving
                                    // row gets index+1 further down.
                                    _line.K_Index = index;
                                    curpanel2 = _line;
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);
                        }
                    }
                    if (curpanel == null || curpanel2 == null)
                    {
                        return;
                    }
                    curpanel.K_Index = index2;
                    // The row that moved up is brought to front first, then the moving row, so the
                    // moving row lands beneath it in the docked stack.
                    curpanel2.BringToFront();
                    curpanel.BringToFront();
                    Control[] curControls = new Control[this.pnl航线任务.Controls.Count];
                    this.pnl航线任务.Controls.CopyTo(curControls, 0);
                    var curs = curControls.OrderBy(o => (o as KPanelAirLineUC).K_Index).ToList();

                    foreach (Control cc in curs)
                    {
                        try
                        {
                            if (cc is KPanelAirLineUC)
                            {
                                var _line = cc as KPanelAirLineUC;
                                // Rows numbered after the moving row are brought to front in
                                // rising K_Index order, so they stay below it.
                                if (_line.K_Index > curpanel.K_Index)
                                {
                                    _line.BringToFront();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);
                        }
                    }
                    // Moving row 2 down swaps _list轨迹[1] and _list轨迹[2], taking a copy of the
                    // first point before it is overwritten.
                    index--;
                    if (_list轨迹 != null && _list轨迹.Count > 0 && index >= 0 && index < _list轨迹.Count)
                    {
                        PointLatLngAlt p = new PointLatLngAlt(_list轨迹[index].Lat, _list轨迹[index].Lng, _list轨迹[index].Alt, _list轨迹[index].Tag);
                        _list轨迹[index] = _list轨迹[index + 1];
                        _list轨迹[index + 1] = p;
                        DrawAirLineAndMarker();
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region 展开状态改变事件

        /// <summary>
        /// 展开状态改变事件
        /// </summary>
        private void ExpandStateChange(object sender, EventArgs e)
        {
            // Keeps at most one row expanded. The sender is remembered in
            // _curExpandKPanelAirLineUC when it opens and cleared when it closes, and every other
            // expanded row is collapsed.
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    var p = sender as KPanelAirLineUC;
                    if (p != null)
                    {
                        if (p.K_IsExpand)
                        {
                            _curExpandKPanelAirLineUC = p;
                        }
                        else
                        {
                            _curExpandKPanelAirLineUC = null;
                        }

                        foreach (Control control in this.pnl航线任务.Controls)
                        {
                            if (!(control is KPanelAirLineUC))
                            {
                                continue;
                            }
                            var item = control as KPanelAirLineUC;
                            // Rows are compared by K_Index, so only the sender's own number is
                            // exempt from being collapsed.
                            if (item != null && item.K_Index != p.K_Index)
                            {
                                if (item.K_IsExpand)
                                {
                                    item.K_IsExpand = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 高度应用到所有航点
        /// <summary>
        /// 高度应用到所有航点
        /// </summary>
        private void HegihtApplyAllPoint(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // When the route panel has no controls, nothing is changed, even if _list轨迹
                    // holds points.
                    if (this.pnl航线任务.Controls.Count > 0)
                    {
                        double height = Convert.ToDouble(sender);
                        foreach (Control control in this.pnl航线任务.Controls)
                        {
                            if (control is KPanelAirLineUC)
                            {
                                var _line = control as KPanelAirLineUC;
                                if (_line != null)
                                {
                                    // Every row shows the new height.
                                    _line.k_Height = height;
                                }
                            }
                        }
                        if (_list轨迹 != null)
                        {
                            // Every list point gets the same altitude, so a later save or redraw
                            // uses it.
                            foreach (var l in _list轨迹)
                            {
                                l.Alt = height;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 飞往当前选中航点
        /// <summary>
        /// 飞往某个航点
        /// </summary>
        private void FlyToTargetPoint(object sender, AirLineEventArgs e)
        {
            try
            {
                // The row's K_Index is sent as the target waypoint, cast to a byte, so only values
                // from 0 to 255 can be expressed.
                SPManage.Cmd设置目标航点((byte)e.Index);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #region 设置航拍点
        /// <summary>
        /// 设置航拍点
        /// </summary>
        private void SetPhotoPoint(object sender, AirPointEventArgs e)
        {
            // Updates the photo start and end rows in DataCache.KDCPhotoParams and then repaints
            // the photo markers on every row. A null argument only repaints.
            try
            {
                if (e != null)
                {
                    if (DataCache.KDCPhotoParams == null)
                    {
                        // The parameter object is created on first use, so the assignments below
                        // always have a target.
                        DataCache.KDCPhotoParams = new AerialPhotoParams();
                    }

                    if (e.SetFlag == 0)//开始点
                    {
                        // Setting a start after the current end moves the end along with it. For
                        // example, with an end of 3, choosing row 5 as the start makes both 5.
                        DataCache.KDCPhotoParams.mAerialPhotoBegin = e.StartPoint;
                        if (DataCache.KDCPhotoParams.mAerialPhotoEnd < e.StartPoint)
                        {
                            DataCache.KDCPhotoParams.mAerialPhotoEnd = e.StartPoint;
                        }
                    }
                    else if (e.SetFlag == 1)//结束点
                    {
                        // Setting an end before the current start moves the start down with it, so
                        // begin never exceeds end.
                        DataCache.KDCPhotoParams.mAerialPhotoEnd = e.EndPoint;
                        if (DataCache.KDCPhotoParams.mAerialPhotoBegin > e.EndPoint)
                        {
                            DataCache.KDCPhotoParams.mAerialPhotoBegin = e.EndPoint;
                        }
                    }
                    else//取消
                    {
                        // Any other flag cancels the range. With both values at 0 and rows
                        // numbered from 1, no row is marked afterwards.
                        DataCache.KDCPhotoParams.mAerialPhotoBegin = 0;
                        DataCache.KDCPhotoParams.mAerialPhotoEnd = 0;
                    }
                }

                if (this.pnl航线任务.Controls.Count > 0)
                {
                    foreach (Control control in this.pnl航线任务.Controls)
                    {
                        if (!(control is KPanelAirLineUC))
                        {
                            continue;
                        }
                        var item = control as KPanelAirLineUC;
                        //起始点
                        if (item.K_Index == DataCache.KDCPhotoParams.mAerialPhotoBegin)
                        {
                            // When begin equals end, this branch is matched first, so that row
                            // shows the start marker.
                            item.K_PhontPoint = 0;
                            item.K_IsPhotoPoint = true;
                        }
                        //结束点
                        else if (item.K_Index == DataCache.KDCPhotoParams.mAerialPhotoEnd)
                        {
                            // The end row gets marker 1 and counts as a photo point.
                            item.K_PhontPoint = 1;
                            item.K_IsPhotoPoint = true;
                        }
                        else
                        {
                            // Rows strictly between begin and end are photo points without a
                            // marker. For example, with begin 2 and end 5, rows 3 and 4 are marked
                            // and rows 1 and 6 are not.
                            if (item.K_Index > DataCache.KDCPhotoParams.mAerialPhotoBegin &&
                                item.K_Index < DataCache.KDCPhotoParams.mAerialPhotoEnd)
                            {
                                item.K_IsPhotoPoint = true;
                            }
                            else
                            {
                                item.K_IsPhotoPoint = false;
                            }
                            // Every row that is neither the start nor the end has its marker set
                            // to -1.
                            item.K_PhontPoint = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
