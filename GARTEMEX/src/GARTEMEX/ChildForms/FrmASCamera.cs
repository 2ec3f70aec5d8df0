/*
 * Lists the camera configurations held in DataCache.KDCASListCameras, except those with KID 1 to
 * 4, and shows the selected one in read-only boxes. The user can add, modify, delete and reorder
 * entries, and each change goes both to the cached DCASCamera objects and to the Camera elements
 * of the XML file at ConfigHelper.ConfigPathCamera. The list box holds the same object references
 * as the cache, so an edit to a list item also changes the cache. _editState, changed only through
 * UpdateEditState, decides which text boxes are editable and which buttons are enabled, and
 * CheckState asks the user before an add or modify is abandoned. _currentSeleindex mirrors the
 * list selection through SelectedIndexChanged and tells Load相机列表 which row to select after each
 * rebuild, while _currentSeleindexNew keeps the row that was selected before an add cleared the
 * selection.
 */
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Command.DataCache;
using GARTEMEX.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 自动跟踪-相机型号列表页面
    /// </summary>
    public partial class FrmASCamera : KFrmBaseChild
    {
        /// <summary>
        /// Main form passed into the constructor; its LoadCameraConfig is called before the list is
        /// rebuilt, both on load and on refresh.
        /// </summary>
        FrmMain _frmMain = null;
        #region 常用变量

        /// <summary>
        /// Highest KID seen in the cache across every Load相机列表 call, hidden IDs 1 to 4 included. It
        /// is never lowered, so a new camera gets this value plus one even after the camera with
        /// the top ID was deleted.
        /// </summary>
        private byte _currentMaxID = 0;             //为新增相机时，获取最大的ID号

        /// <summary>
        /// Current editing mode. UpdateEditState ignores a request for the mode already set, so
        /// button and read-only settings are applied only on a real change.
        /// </summary>
        private EditState _editState = EditState.None;
        /// <summary>
        /// Index of the selected row as last reported by SelectedIndexChanged, or -1 when nothing
        /// is selected. Move up, move down and delete act on this row, and Load相机列表 tries to select
        /// it again after rebuilding.
        /// </summary>
        private int _currentSeleindex = -1;
        /// <summary>
        /// Row that was selected when New mode cleared the selection, kept so Cancel or Modify can
        /// put it back; it is -1 outside New mode.
        /// </summary>
        private int _currentSeleindexNew = -1;
        #endregion

        #region 初始化
        /// <summary>
        /// Designer controls are built first so that the localisation pass below has controls to
        /// walk.
        /// </summary>
        public FrmASCamera(FrmMain frmMain)
        {
            InitializeComponent();

            _frmMain = frmMain;

            // Title text comes from key T601 in the current language, falling back to the Chinese
            // default.
            this.Text = LanguageHelper.GetText("T601", Global.CurrentLanguage.Logogram, "相机配置");
            // Creates the language file with a LanguagePacket root if it is missing, then loads it
            // and hands it, with the current language ID, to LanguageHelper.RecuriseUpdateControls
            // for this form's controls.
            XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
            XElement rootLanguage = XElement.Load(LanguageHelper.ConfigEnglish3);
            LanguageHelper.RecuriseUpdateControls(this, rootLanguage, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
            // The loaded XML is written back only when this run is set to save control names;
            // otherwise any in-memory changes to it are dropped.
            if (LanguageHelper.CurrentRunIsSaveControlName)
            {
                rootLanguage.Save(LanguageHelper.ConfigEnglish3);
            }
            // In text-extraction runs the file is loaded afresh, passed to RecuriseCheckControls
            // together with this form, and saved again.
            if (LanguageHelper.CurrentRunIsExtractText)
            {
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
                XElement rootLanguage1 = XElement.Load(LanguageHelper.ConfigEnglish3);
                LanguageHelper.RecuriseCheckControls(this, rootLanguage1);
                rootLanguage1.Save(LanguageHelper.ConfigEnglish3);
            }
        }

        /// <summary>
        /// Refresh is disabled in the designer and is enabled only after the first load has run. If
        /// LoadCameraConfig throws, the exception is logged and Refresh stays disabled.
        /// </summary>
        private void FrmASCamera_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadCameraConfig runs before the list is built, so the list reflects whatever
                // the cache holds after that call.
                _frmMain.LoadCameraConfig();
                Load相机列表();

                #region 按钮控制
                //添加、删除、上移、下移 一直可用的
                btn刷新.Enabled = true;
                #endregion

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 常用代码
        /// <summary>
        /// All three logging helpers record under the FrmMain type rather than this form's type.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmMain), ex);
        }
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmMain), msg);
        }
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmMain), msg);
        }
        #endregion

        #region 基本数据

        /// <summary>
        /// 相机列表
        /// </summary>
        private void Load相机列表()
        {
            // Rebuilds the list box from the cache and then restores a selection. A null or empty
            // cache leaves the list empty with nothing selected. Cameras with KID 1 to 4 still
            // raise _currentMaxID but are left out of the list, so list indices do not match cache
            // indices.
            try
            {
                listBox列表.Items.Clear();
                if (DataCache.KDCASListCameras != null
                    && DataCache.KDCASListCameras.Count > 0)
                {
                    foreach (DCASCamera param in DataCache.KDCASListCameras)
                    {
                        if (param.KID > _currentMaxID)
                        {
                            _currentMaxID = param.KID;
                        }
                        //1~4号相机配置不显示
                        if ((param.KID >= 1)
                            && (param.KID <= 4))
                        {
                            continue;
                        }
                        listBox列表.Items.Add(param);
                    }

                    // Example: with three visible cameras and _currentSeleindex 1, row 1 is
                    // reselected. With _currentSeleindex 3, 3 + 1 exceeds the count of 3, so row 0
                    // is chosen instead. When setting the selection changes it,
                    // SelectedIndexChanged runs, returns the form to None mode and fills the
                    // detail boxes.
                    if (_currentSeleindex == -1)
                    {
                        if (listBox列表.Items.Count > 0)
                        {
                            //选中第一个
                            listBox列表.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        if (listBox列表.Items.Count >= (_currentSeleindex + 1))
                        {
                            //选中当前索引
                            listBox列表.SelectedIndex = _currentSeleindex;
                        }
                        else
                        {
                            if (listBox列表.Items.Count > 0)
                            {
                                //选中第一个
                                listBox列表.SelectedIndex = 0;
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

        /// <summary>
        /// 加载参数
        /// </summary>
        /// <param name="camera"></param>
        private void LoadParams(DCASCamera camera)
        {
            // Shows the camera's values with display units appended: lens and CMOS sizes get "
            // mm", pixel counts get " pix", and the model is shown as is. UpdateEditState strips
            // these suffixes again before the boxes become editable, so the suffixes added here
            // are not saved back.
            try
            {
                txt相机型号.Text = camera.KCameraModel;
                txt相机镜头.Text = camera.KCameralens + " mm";
                txtCOMSH.Text = camera.KCOMSH + " mm";
                txtCOMSW.Text = camera.KCOMSW + " mm";
                txt横向像素.Text = camera.KPixelH + " pix";
                txt纵向像素.Text = camera.KPixelV + " pix";
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 编辑状态
        /// <summary>
        /// Edit modes of the form: None shows the selected camera read-only, New collects values
        /// for a camera to append, and Change edits the selected camera in place.
        /// </summary>
        public enum EditState
        {
            /// <summary>
            /// 未编辑状态
            /// </summary>
            None = 0,

            /// <summary>
            /// 新增
            /// </summary>
            New,

            /// <summary>
            /// 修改
            /// </summary>
            Change
        }

        /// <summary>
        /// 更新编辑状态
        /// </summary>
        /// <param name="state"></param>
        private void UpdateEditState(EditState state)
        {
            // Applies the button and text box layout for a mode. _editState is set before any
            // control is touched, so SelectedIndexChanged, which can run from the selection change
            // in New mode, already sees the new mode.
            try
            {
                if (_editState != state)
                {
                    _editState = state;
                    switch (_editState)
                    {
                        case EditState.None:
                            // Leaving edit mode forgets the row saved for New, locks every box and
                            // moves focus back to the list.
                            _currentSeleindexNew = -1;
                            btn确定.Enabled = false;

                            btn取消.Enabled = false;

                            txt相机型号.ReadOnly = true;
                            txt相机镜头.ReadOnly = true;

                            txt横向像素.ReadOnly = true;
                            txt纵向像素.ReadOnly = true;

                            txtCOMSW.ReadOnly = true;
                            txtCOMSH.ReadOnly = true;

                            listBox列表.Focus();

                            #region 按钮控制
                            //添加、修改 可用
                            btn添加.Enabled = true;
                            btn修改.Enabled = true;
                            #endregion

                            break;

                        case EditState.New:
                            #region 变量赋值

                            txt相机型号.ReadOnly = false;

                            // Unit suffixes added by LoadParams are removed so the user edits bare
                            // values. The previously shown camera's values stay in the boxes as a
                            // starting point for the new entry.
                            txt相机镜头.Text = txt相机镜头.Text.Replace("mm", "").Trim();
                            txt相机镜头.ReadOnly = false;

                            txt横向像素.Text = txt横向像素.Text.Replace("pix", "").Trim();
                            txt横向像素.ReadOnly = false;
                            txt纵向像素.Text = txt纵向像素.Text.Replace("pix", "").Trim();
                            txt纵向像素.ReadOnly = false;

                            txtCOMSW.Text = txtCOMSW.Text.Replace("mm", "").Trim();
                            txtCOMSW.ReadOnly = false;
                            txtCOMSH.Text = txtCOMSH.Text.Replace("mm", "").Trim();
                            txtCOMSH.ReadOnly = false;

                            // Selection is remembered and then cleared. Setting -1 runs
                            // SelectedIndexChanged if a row was selected, but that handler resets
                            // the mode only for an index other than -1, so New mode survives and
                            // the boxes keep their text.
                            _currentSeleindexNew = listBox列表.SelectedIndex;
                            listBox列表.SelectedIndex = -1;

                            #endregion

                            txt相机型号.Focus();

                            btn确定.Enabled = true;
                            btn确定.Invalidate();
                            btn取消.Enabled = true;
                            btn取消.Invalidate();

                            #region 按钮控制
                            //添加 不可用，修改 可用的
                            btn添加.Enabled = false;
                            // Modify stays enabled in New mode; its handler asks whether to
                            // abandon the new entry, restores the remembered row and switches to
                            // Change.
                            btn修改.Enabled = true;
                            #endregion

                            break;

                        case EditState.Change:

                            #region 按钮控制
                            //添加 可用，修改 不可用
                            btn添加.Enabled = true;
                            // Change keeps the list selection, because saving in this mode writes
                            // back to listBox列表.SelectedItem.
                            btn修改.Enabled = false;
                            #endregion

                            _currentSeleindexNew = -1;

                            #region 变量赋值

                            txt相机型号.ReadOnly = false;

                            // Same suffix stripping as in New mode. Running it again after a
                            // switch from New is harmless, since the text then holds no suffix.
                            txt相机镜头.Text = txt相机镜头.Text.Replace("mm", "").Trim();
                            txt相机镜头.ReadOnly = false;

                            txt横向像素.Text = txt横向像素.Text.Replace("pix", "").Trim();
                            txt横向像素.ReadOnly = false;
                            txt纵向像素.Text = txt纵向像素.Text.Replace("pix", "").Trim();
                            txt纵向像素.ReadOnly = false;

                            txtCOMSW.Text = txtCOMSW.Text.Replace("mm", "").Trim();
                            txtCOMSW.ReadOnly = false;
                            txtCOMSH.Text = txtCOMSH.Text.Replace("mm", "").Trim();
                            txtCOMSH.ReadOnly = false;

                            #endregion

                            txt相机型号.Focus();

                            btn确定.Enabled = true;
                            btn确定.Invalidate();
                            btn取消.Enabled = true;
                            btn取消.Invalidate();

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 增加

        /// <summary>
        /// Adding while already editing first asks whether to drop the current edit; if the user
        /// refuses, the form is left unchanged.
        /// </summary>
        private void btn添加_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckState()) return;
                UpdateEditState(EditState.New);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 修改

        /// <summary>
        /// In New mode, once the user confirms abandoning the entry, the row selected before adding
        /// is restored. That selection change puts the form back in None mode and reloads the
        /// boxes, and Change mode is then entered for that row. With no row selected nothing
        /// happens.
        /// </summary>
        private void btn修改_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckState()) return;

                #region 进行修改
                if (_currentSeleindexNew != -1)
                {
                    listBox列表.SelectedIndex = _currentSeleindexNew;
                }
                if (listBox列表.SelectedIndex < 0) return;

                UpdateEditState(EditState.Change);

                #endregion
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 删除

        /// <summary>
        /// Deletes the selected camera from the XML file, the list box and the cache, then rebuilds
        /// the list and leaves edit mode. It does not call CheckState; in New mode nothing is
        /// selected, so it returns at once. Cameras are matched on the KID element parsed with
        /// Convert.ToByte, and a KID that does not parse throws and is only logged.
        /// </summary>
        private void btn删除_Click(object sender, EventArgs e)
        {
            try
            {
                DCASCamera param = listBox列表.SelectedItem as DCASCamera;
                if (param == null)
                {
                    return;
                }
                XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");
                XElement root = XElement.Load(ConfigHelper.ConfigPathCamera);
                foreach (XElement xeItem in root.Elements("Camera"))
                {
                    byte kid = Convert.ToByte(xeItem.Element("KID").Value);
                    if (kid == param.KID)
                    {
                        xeItem.Remove();

                        root.Save(ConfigHelper.ConfigPathCamera);

                        // The list row at _currentSeleindex is removed before the cache entry is
                        // dropped. Load相机列表 then rebuilds the list from the cache and chooses the
                        // row from _currentSeleindex, falling back to row 0 when that index is now
                        // past the end.
                        if (_currentSeleindex > -1)
                        {
                            listBox列表.Items.RemoveAt(_currentSeleindex);
                        }
                        DataCache.KDCASListCameras.Remove(param);
                        Load相机列表();

                        UpdateEditState(EditState.None);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 上移

        /// <summary>
        /// Moves the selected camera up by swapping stored values rather than objects. Model, lens,
        /// CMOS sizes, pixel counts and KPOSDelayed trade places while each object keeps its KID,
        /// so cache order and XML element order stay as they were. A _currentSeleindex of 0 or -1
        /// returns at once.
        /// </summary>
        private void btn上移_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentSeleindex <= 0) return;

                DCASCamera param1 = listBox列表.SelectedItem as DCASCamera;
                DCASCamera param2 = listBox列表.Items[_currentSeleindex - 1] as DCASCamera;
                if (param1 == null || param2 == null)
                {
                    return;
                }

                // paramTemp holds the selected camera's values while the neighbour's values are
                // copied over them.
                DCASCamera paramTemp = new DCASCamera();
                paramTemp.KCameraModel = param1.KCameraModel;
                paramTemp.KCameralens = param1.KCameralens;
                paramTemp.KCOMSH = param1.KCOMSH;
                paramTemp.KCOMSW = param1.KCOMSW;
                paramTemp.KPixelH = param1.KPixelH;
                paramTemp.KPixelV = param1.KPixelV;
                paramTemp.KPOSDelayed = param1.KPOSDelayed;
                param1.KCameraModel = param2.KCameraModel;
                param1.KCameralens = param2.KCameralens;
                param1.KCOMSH= param2.KCOMSH;
                param1.KCOMSW = param2.KCOMSW;
                param1.KPixelH = param2.KPixelH;
                param1.KPixelV = param2.KPixelV;
                param1.KPOSDelayed = param2.KPOSDelayed;

                param2.KCameraModel = paramTemp.KCameraModel;
                param2.KCameralens = paramTemp.KCameralens;
                param2.KCOMSH = paramTemp.KCOMSH;
                param2.KCOMSW= paramTemp.KCOMSW;
                param2.KPixelH = paramTemp.KPixelH;
                param2.KPixelV = paramTemp.KPixelV;
                param2.KPOSDelayed = paramTemp.KPOSDelayed;
                // Each Camera element whose KID matches one of the two objects gets the swapped
                // values.
                XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");
                XElement root = XElement.Load(ConfigHelper.ConfigPathCamera);
                bool isExistChange = false;
                foreach (XElement xeItem in root.Elements("Camera"))
                {
                    byte kid = Convert.ToByte(xeItem.Element("KID").Value);
                    if (kid == param1.KID)
                    {
                        #region 参数赋值

                        xeItem.Element("KCameraModel").SetValue(param1.KCameraModel);
                        xeItem.Element("KCameralens").SetValue(param1.KCameralens);
                        xeItem.Element("KCOMSH").SetValue(param1.KCOMSH);
                        xeItem.Element("KCOMSW").SetValue(param1.KCOMSW);
                        xeItem.Element("KPixelH").SetValue(param1.KPixelH);
                        xeItem.Element("KPixelV").SetValue(param1.KPixelV);
                        xeItem.Element("KPOSDelayed").SetValue(param1.KPOSDelayed);

                        isExistChange = true;
                        #endregion
                    }
                    else if (kid == param2.KID)
                    {
                        #region 参数赋值

                        xeItem.Element("KCameraModel").SetValue(param2.KCameraModel);
                        xeItem.Element("KCameralens").SetValue(param2.KCameralens);
                        xeItem.Element("KCOMSH").SetValue(param2.KCOMSH);
                        xeItem.Element("KCOMSW").SetValue(param2.KCOMSW);
                        xeItem.Element("KPixelH").SetValue(param2.KPixelH);
                        xeItem.Element("KPixelV").SetValue(param2.KPixelV);
                        xeItem.Element("KPOSDelayed").SetValue(param2.KPOSDelayed);

                        isExistChange = true;
                        #endregion
                    }
                }
                // Example: with the selected row at index 2, its values move into the object at
                // index 1 and _currentSeleindex becomes 1, so the rebuilt list reselects the same
                // camera data one row higher. If neither KID was found in the file, nothing is
                // saved or reloaded.
                if (isExistChange)
                {
                    if (_currentSeleindex > 0)
                    {
                        _currentSeleindex--;
                    }

                    root.Save(ConfigHelper.ConfigPathCamera);
                    Load相机列表();
                    UpdateEditState(EditState.None);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 下移

        /// <summary>
        /// Mirror of move up, using the next row. When _currentSeleindex is already the last row
        /// the click is ignored. With -1 and a non-empty list the check passes, but SelectedItem is
        /// null, so the method returns before changing anything.
        /// </summary>
        private void btn下移_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentSeleindex >= listBox列表.Items.Count - 1) return;

                DCASCamera param1 = listBox列表.SelectedItem as DCASCamera;
                DCASCamera param2 = listBox列表.Items[_currentSeleindex + 1] as DCASCamera;
                if (param1 == null || param2 == null)
                {
                    return;
                }

                DCASCamera paramTemp = new DCASCamera();
                paramTemp.KCameraModel = param1.KCameraModel;
                paramTemp.KCameralens = param1.KCameralens;
                paramTemp.KCOMSH = param1.KCOMSH;
                paramTemp.KCOMSW = param1.KCOMSW;
                paramTemp.KPixelH = param1.KPixelH;
                paramTemp.KPixelV = param1.KPixelV;
                paramTemp.KPOSDelayed = param1.KPOSDelayed;
                param1.KCameraModel = param2.KCameraModel;
                param1.KCameralens = param2.KCameralens;
                param1.KCOMSH = param2.KCOMSH;
                param1.KCOMSW = param2.KCOMSW;
                param1.KPixelH = param2.KPixelH;
                param1.KPixelV = param2.KPixelV;
                param1.KPOSDelayed = param2.KPOSDelayed;

                param2.KCameraModel = paramTemp.KCameraModel;
                param2.KCameralens = paramTemp.KCameralens;
                param2.KCOMSH = paramTemp.KCOMSH;
                param2.KCOMSW = paramTemp.KCOMSW;
                param2.KPixelH = paramTemp.KPixelH;
                param2.KPixelV = paramTemp.KPixelV;
                param2.KPOSDelayed = paramTemp.KPOSDelayed;
                XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");
                XElement root = XElement.Load(ConfigHelper.ConfigPathCamera);
                bool isExistChange = false;
                foreach (XElement xeItem in root.Elements("Camera"))
                {
                    byte kid = Convert.ToByte(xeItem.Element("KID").Value);
                    if (kid == param1.KID)
                    {
                        #region 参数赋值

                        xeItem.Element("KCameraModel").SetValue(param1.KCameraModel);
                        xeItem.Element("KCameralens").SetValue(param1.KCameralens);
                        xeItem.Element("KCOMSH").SetValue(param1.KCOMSH);
                        xeItem.Element("KCOMSW").SetValue(param1.KCOMSW);
                        xeItem.Element("KPixelH").SetValue(param1.KPixelH);
                        xeItem.Element("KPixelV").SetValue(param1.KPixelV);
                        xeItem.Element("KPOSDelayed").SetValue(param1.KPOSDelayed);

                        isExistChange = true;
                        #endregion
                    }
                    else if (kid == param2.KID)
                    {
                        #region 参数赋值

                        xeItem.Element("KCameraModel").SetValue(param2.KCameraModel);
                        xeItem.Element("KCameralens").SetValue(param2.KCameralens);
                        xeItem.Element("KCOMSH").SetValue(param2.KCOMSH);
                        xeItem.Element("KCOMSW").SetValue(param2.KCOMSW);
                        xeItem.Element("KPixelH").SetValue(param2.KPixelH);
                        xeItem.Element("KPixelV").SetValue(param2.KPixelV);
                        xeItem.Element("KPOSDelayed").SetValue(param2.KPOSDelayed);

                        isExistChange = true;
                        #endregion
                    }
                }
                if (isExistChange)
                {
                    // Example: row 0 of 3 swaps with row 1 and _currentSeleindex becomes 1, so the
                    // same camera data is reselected one row lower.
                    if (_currentSeleindex < listBox列表.Items.Count - 1)
                    {
                        _currentSeleindex++;
                    }

                    root.Save(ConfigHelper.ConfigPathCamera);
                    Load相机列表();
                    UpdateEditState(EditState.None);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 刷新

        /// <summary>
        /// Refresh is disabled while LoadCameraConfig and the list rebuild run. The finally block
        /// turns it back on even when LoadCameraConfig throws.
        /// </summary>
        private void btn刷新_Click(object sender, EventArgs e)
        {
            try
            {
                btn刷新.Enabled = false;
                _frmMain.LoadCameraConfig();
                Load相机列表();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                btn刷新.Enabled = true;
            }
        }

        #endregion

        #region 保存

        /// <summary>
        /// Saves the text boxes according to _editState; in None mode it validates and does nothing
        /// else. Model and lens are trimmed and must be non-empty, while the other fields are
        /// stored as trimmed text without checks.
        /// </summary>
        private void btn保存_Click(object sender, EventArgs e)
        {
            try
            {
                string cameraModel = txt相机型号.Text.Trim();
                if (string.IsNullOrEmpty(cameraModel))
                {
                    string msg = LanguageHelper.GetText("T015", Global.CurrentLanguage.Logogram, "相机型号不能为空");
                    // A validation failure shows a message, focuses the offending box and returns
                    // without saving.
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    txt相机型号.Focus();
                    return;
                }
                string cameralens = txt相机镜头.Text.Trim();
                if (string.IsNullOrEmpty(cameralens))
                {
                    string msg = LanguageHelper.GetText("T016", Global.CurrentLanguage.Logogram, "相机镜头不能为空");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    txt相机镜头.Focus();
                    return;
                }

                switch (_editState)
                {
                    case EditState.None:
                        break;
                    case EditState.New:
                        #region [检查键名有效]

                        // A camera counts as a duplicate when both its trimmed model and its
                        // trimmed lens equal the input, compared case-sensitively. The scan covers
                        // the whole cache, including the hidden KID 1 to 4 entries.
                        foreach (DCASCamera camera in DataCache.KDCASListCameras)
                        {
                            if (camera.KCameraModel.Trim().Equals(cameraModel)
                                && camera.KCameralens.Trim().Equals(cameralens))
                            {
                                string msg = LanguageHelper.GetText("T017", Global.CurrentLanguage.Logogram, "相机型号已存在");
                                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                                txt相机型号.Focus();
                                return;
                            }
                        }
                        #endregion

                        DCASCamera paramNew = new DCASCamera();
                        // New ID is one above the highest seen. The sum is cast to byte, so under
                        // the default unchecked conversion a maximum of 255 gives 0. KPOSDelayed
                        // keeps whatever value a new DCASCamera starts with.
                        paramNew.KID = (byte)(this._currentMaxID + 1);
                        paramNew.KCameraModel = cameraModel;
                        paramNew.KCameralens = cameralens;
                        paramNew.KCOMSH = txtCOMSH.Text.Trim();
                        paramNew.KCOMSW = txtCOMSW.Text.Trim();
                        paramNew.KPixelH = txt横向像素.Text.Trim();
                        paramNew.KPixelV = txt纵向像素.Text.Trim();

                        XElement xeCamera = new XElement("Camera");
                        xeCamera.Add(new XElement("KID", paramNew.KID));
                        xeCamera.Add(new XElement("KCameraModel", paramNew.KCameraModel));
                        xeCamera.Add(new XElement("KCameralens", paramNew.KCameralens));
                        xeCamera.Add(new XElement("KCOMSH", paramNew.KCOMSH));
                        xeCamera.Add(new XElement("KCOMSW", paramNew.KCOMSW));
                        xeCamera.Add(new XElement("KPixelH", paramNew.KPixelH));
                        xeCamera.Add(new XElement("KPixelV", paramNew.KPixelV));
                        xeCamera.Add(new XElement("KPOSDelayed", paramNew.KPOSDelayed));

                        // The element is appended to the file before the object goes into the list
                        // and the cache, so a failure while loading or saving the file leaves the
                        // list and cache unchanged.
                        XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");
                        XElement root = XElement.Load(ConfigHelper.ConfigPathCamera);
                        root.Add(xeCamera);
                        root.Save(ConfigHelper.ConfigPathCamera);

                        listBox列表.Items.Add(paramNew);
                        DataCache.KDCASListCameras.Add(paramNew);
                        // Selecting the new last row runs SelectedIndexChanged, which returns to
                        // None mode and shows the new values with units. _currentMaxID is then
                        // raised to the new ID, and the following UpdateEditState call finds the
                        // mode already set.
                        listBox列表.SelectedIndex = listBox列表.Items.Count - 1;

                        _currentMaxID++;
                        UpdateEditState(EditState.None);
                        break;

                    case EditState.Change:
                        #region [判断是否已选中对象]

                        // Change mode keeps the list selection, so the camera being edited is the
                        // selected list item.
                        DCASCamera param = listBox列表.SelectedItem as DCASCamera;
                        if (param == null)
                        {
                            string msg = LanguageHelper.GetText("T018", Global.CurrentLanguage.Logogram, "请先选中一个要配置的相机型号");
                            PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                            return;
                        }
                        #endregion

                        #region [检查键名有效]

                        // Same duplicate rule as for new cameras, except that a match on the
                        // camera's own KID is allowed, so saving with an unchanged model and lens
                        // succeeds.
                        foreach (DCASCamera item in DataCache.KDCASListCameras)
                        {
                            if (item.KCameraModel.Trim().Equals(cameraModel)
                                && item.KCameralens.Trim().Equals(cameralens))
                            {
                                if (item.KID != param.KID)
                                {
                                    string msg = LanguageHelper.GetText("T017", Global.CurrentLanguage.Logogram, "相机型号已存在");
                                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                                    txt相机型号.Focus();
                                    return;
                                }
                            }
                        }
                        #endregion

                        #region 参数赋值

                        // The cached object is updated before the file. If no Camera element
                        // carries this KID, the object keeps the new values, nothing is saved and
                        // the form stays in Change mode.
                        param.KCameraModel = cameraModel;
                        param.KCameralens = cameralens;
                        param.KCOMSH = txtCOMSH.Text.Trim();
                        param.KCOMSW = txtCOMSW.Text.Trim();
                        param.KPixelH = txt横向像素.Text.Trim();
                        param.KPixelV = txt纵向像素.Text.Trim();
                        #endregion

                        XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");
                        XElement root1 = XElement.Load(ConfigHelper.ConfigPathCamera);
                        foreach (XElement xeItem in root1.Elements("Camera"))
                        {
                            byte kid = Convert.ToByte(xeItem.Element("KID").Value);
                            if (kid == param.KID)
                            {
                                #region 参数赋值

                                xeItem.Element("KCameraModel").SetValue(param.KCameraModel);
                                xeItem.Element("KCameralens").SetValue(param.KCameralens);
                                xeItem.Element("KCOMSH").SetValue(param.KCOMSH);
                                xeItem.Element("KCOMSW").SetValue(param.KCOMSW);
                                xeItem.Element("KPixelH").SetValue(param.KPixelH);
                                xeItem.Element("KPixelV").SetValue(param.KPixelV);
                                xeItem.Element("KPOSDelayed").SetValue(param.KPOSDelayed);

                                // Saving, the list rebuild and the return to None mode all happen
                                // inside the loop, for the matching element only.
                                root1.Save(ConfigHelper.ConfigPathCamera);
                                Load相机列表();
                                UpdateEditState(EditState.None);
                                #endregion
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        /// <summary>
        /// 列表选择事件
        /// </summary>
        private void listBox列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records the new index. Any real selection ends an add or modify without the
            // CheckState prompt, and the selected camera's values are shown with units. Clearing
            // the selection to -1 keeps the current mode and leaves the box contents as they are.
            try
            {
                _currentSeleindex = listBox列表.SelectedIndex;
                if (_currentSeleindex != -1)
                {
                    UpdateEditState(EditState.None);
                }
                DCASCamera param = listBox列表.SelectedItem as DCASCamera;
                if (param != null)
                {
                    LoadParams(param);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #region 双击列表修改

        /// <summary>
        /// 双击列表
        /// </summary>
        private void listBox列表_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row enters Change mode directly, without CheckState; with no row
            // selected it does nothing.
            try
            {
                if (listBox列表.SelectedIndex < 0) return;

                UpdateEditState(EditState.Change);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 取消

        /// <summary>
        /// After the user confirms, the row saved when adding is reselected, edit mode ends and the
        /// selected camera is shown again. The explicit LoadParams matters in Change mode: there
        /// the selection has not changed, so no SelectedIndexChanged runs to discard the typed text
        /// and restore the unit suffixes.
        /// </summary>
        private void btn取消_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckState()) return;

                if (_currentSeleindexNew != -1)
                {
                    listBox列表.SelectedIndex = _currentSeleindexNew;
                }

                UpdateEditState(EditState.None);
                DCASCamera param = listBox列表.SelectedItem as DCASCamera;
                if (param != null) LoadParams(param);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                btn取消.Invalidate();
            }
        }

        #endregion

        #region 窗口操作
        /// <summary>
        /// Returns true when the form is not editing or when the user confirms abandoning the edit
        /// in the dialog. New and Change ask with different text keys, T019 and T020. Any exception
        /// returns false, which stops the calling handler.
        /// </summary>
        public bool CheckState()
        {
            try
            {
                switch (_editState)
                {
                    case EditState.None:
                        break;
                    case EditState.New:
                        {
                            string msg = LanguageHelper.GetText("T019", Global.CurrentLanguage.Logogram, "是否放弃编辑？");
                            if (PublicMothod.KShowMsg("", msg, KDialogIcons.Info, true) != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        break;
                    case EditState.Change:
                        {
                            string msg = LanguageHelper.GetText("T020", Global.CurrentLanguage.Logogram, "是否放弃编辑？");
                            if (PublicMothod.KShowMsg("", msg, KDialogIcons.Info, true) != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }
        #endregion
    }
}
