/*
 * Event handlers for a settings child form that turn control values into device commands, XML
 * configuration updates and cached state. Command handlers read numeric boxes and combo indices
 * and pack them into bytes or integers. They pass these to the main form's SPManage, either
 * through AddCMDToQueue with a command code or through a named Cmd method. Persistence handlers
 * write values into XML files whose paths and node names come from ConfigHelper, then mirror them
 * into DataCache or Global and sometimes ask the main form to refresh. Handlers that do work wrap
 * it in try/catch and route exceptions to LogError, except the one for btn写入Flash2; the folder
 * pickers also restore the main form's topmost state in finally.
 */
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace GARTEMEX
{
    public partial class FrmSysSet : GARTEMEX.ChildForms.KFrmBaseChild
    {
        #region ButtonEvent

        /// <summary>
        /// 设置PID转弯
        /// </summary>
        private void btn确定PID转弯_Click(object sender, EventArgs e)
        {
            try
            {
                byte param1 = (byte)txtPID转弯.K_ValueP;
                byte param2 = (byte)txtPID转弯.K_ValueI;
                byte param3 = (byte)txtPID转弯.K_ValueD;

                // The second argument, 224 here and 225 to 229 in the sibling handlers, is what
                // separates this command from theirs. The message argument is empty, while the
                // camera-level handler below passes a localized text.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { param1, param2, param3 }, 224, 1, "");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置PID高度
        /// </summary>
        private void btn确定PID高度_Click(object sender, EventArgs e)
        {
            try
            {
                byte param1 = (byte)txtPID高度.K_ValueP;
                byte param2 = (byte)txtPID高度.K_ValueI;
                byte param3 = (byte)txtPID高度.K_ValueD;

                // Same three-byte P, I, D payload as above, sent with code 225.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { param1, param2, param3 }, 225, 1, "");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置PID油门
        /// </summary>
        private void btn确定PID油门_Click(object sender, EventArgs e)
        {
            try
            {
                byte param1 = (byte)txtPID油门.K_ValueP;
                byte param2 = (byte)txtPID油门.K_ValueI;
                byte param3 = (byte)txtPID油门.K_ValueD;

                // Same payload shape, sent with code 226.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { param1, param2, param3 }, 226, 1, "");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置PID横滚
        /// </summary>
        private void btn确定PID横滚_Click(object sender, EventArgs e)
        {
            try
            {
                byte param1 = (byte)txtPID横滚.K_ValueP;
                byte param2 = (byte)txtPID横滚.K_ValueI;
                byte param3 = (byte)txtPID横滚.K_ValueD;

                // Code 229 here while the next handler uses 228, so the handlers are not in code
                // order.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { param1, param2, param3 }, 229, 1, "");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置PID俯仰
        /// </summary>
        private void btn确定PID俯仰_Click(object sender, EventArgs e)
        {
            try
            {
                byte param1 = (byte)txtPID俯仰.K_ValueP;
                byte param2 = (byte)txtPID俯仰.K_ValueI;
                byte param3 = (byte)txtPID俯仰.K_ValueD;

                // Same payload shape, sent with code 228.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { param1, param2, param3 }, 228, 1, "");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置PID方向
        /// </summary>
        private void btn确定PID方向_Click(object sender, EventArgs e)
        {
            try
            {
                byte param1 = (byte)txtPID方向.K_ValueP;
                byte param2 = (byte)txtPID方向.K_ValueI;
                byte param3 = (byte)txtPID方向.K_ValueD;

                // Same payload shape, sent with code 227.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { param1, param2, param3 }, 227, 1, "");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置控制方式
        /// </summary>
        private void btn设置控制方式_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts at 255 so that index 2, or any index other than 0 and 1, is sent as 255.
                // For example, index 1 sends 1 and index 2 sends 255.
                byte param = 255;
                switch (cbo遥控方式.K_SelectidIndex)
                {
                    case 0:
                        param = 0;
                        break;
                    case 1:
                        param = 1;
                        break;
                    case 2:
                        break;
                }
                _frmMain.SPManage.Cmd设置遥控模式(param);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置遥控SW2
        /// </summary>
        private void btn设置遥控SW2_Click(object sender, EventArgs e)
        {
            try
            {
                // In each of the three position boxes, index 4 is mapped to 255 and every other
                // index is sent as is. For example, selections 0, 4 and 2 send (0, 255, 2).
                byte p上 = 255;
                if (cbo遥控SW2上.K_SelectidIndex != 4)
                {
                    p上 = (byte)cbo遥控SW2上.K_SelectidIndex;
                }

                byte p中 = 255;
                if (cbo遥控SW2中.K_SelectidIndex != 4)
                {
                    p中 = (byte)cbo遥控SW2中.K_SelectidIndex;
                }

                byte p下 = 255;
                if (cbo遥控SW2下.K_SelectidIndex != 4)
                {
                    p下 = (byte)cbo遥控SW2下.K_SelectidIndex;
                }
                _frmMain.SPManage.Cmd设置遥控SW2(p上, p中, p下);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 油门记录
        /// </summary>
        private void btn油门记录_Click(object sender, EventArgs e)
        {
            try
            {
                // The first prompt is used for index 0 and the second for any other index; the
                // same index also chooses the argument sent below.
                string hint = LanguageHelper.GetText("T047", Global.CurrentLanguage.Logogram, "请将油门摇杆置于最高位置");
                if (cbo油门记录.K_SelectidIndex != 0)
                {
                    hint = LanguageHelper.GetText("T022", Global.CurrentLanguage.Logogram, "请将油门摇杆置于最低位置");
                }
                // The command is sent only after the user confirms with OK; any other dialog
                // result sends nothing.
                if (PublicMothod.KShowMsg("", hint, GARTEMEX.ChildForms.KDialogIcons.Info, true) == DialogResult.OK)
                {
                    // Index 0 sends argument 1 and any other index sends argument 0, matching the
                    // prompt shown above.
                    if (cbo油门记录.K_SelectidIndex == 0)
                    {
                        _frmMain.SPManage.Cmd记录油门值(1);
                    }
                    else
                    {
                        _frmMain.SPManage.Cmd记录油门值(0);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置相机参数
        /// </summary>
        private void btn设置相机参数_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against a missing main form before opening the camera setup.
                if (_frmMain != null)
                {
                    _frmMain.ShowCameraSetup();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置拍照电频
        /// </summary>
        private void btn设置拍照电频_Click(object sender, EventArgs e)
        {
            try
            {
                // Without cached direction data nothing is sent, and the user sees the T001
                // message instead.
                if (DataCache.KRudderDirections == null)
                {
                    string hint = LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控！");
                    PublicMothod.KShowMsg("", hint, GARTEMEX.ChildForms.KDialogIcons.Info, false);
                    return;
                }
                // Each cached direction of 0 becomes 1 and any other value becomes 0x10. For
                // example, directions 0, 1, 0, 0, 2 give 1, 0x10, 1, 1, 0x10.
                var param1 = DataCache.KRudderDirections.mAileronRudderDir == 0 ? (byte)1 : (byte)0x10;
                var param2 = DataCache.KRudderDirections.mLiftRudderDir == 0 ? (byte)1 : (byte)0x10;
                var param3 = DataCache.KRudderDirections.mThrottleRudderDir == 0 ? (byte)1 : (byte)0x10;
                var param4 = DataCache.KRudderDirections.mDirRudderDir == 0 ? (byte)1 : (byte)0x10;
                var param5 = DataCache.KRudderDirections.mUmbrellaRudderDir == 0 ? (byte)1 : (byte)0x10;
                // Uses the opposite mapping to the five bytes above: combo index 0 gives 0x10 and
                // any other index gives 0x01.
                var param6 = (byte)0x01;
                if (cbo拍照反向.K_SelectidIndex == 0)
                    param6 = (byte)0x10;

                // The byte order is fixed: the aileron, lift, throttle, direction and umbrella
                // fields, then the combo byte. The payload is queued with code 208 and a localized
                // message.
                var param = new byte[6] { param1, param2, param3, param4, param5, param6 };
                var strMsg = LanguageHelper.GetText("T872", Global.CurrentLanguage.Logogram, "设置拍照电频");
                _frmMain.SPManage.AddCMDToQueue(param, 208, 1, strMsg);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置POS延迟
        /// </summary>
        private void btn设置POS延迟_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767. The
                // catch below logs it, and no command is sent.
                Int16 param = Convert.ToInt16(txtPOS.K_Value);

                _frmMain.SPManage.Cmd设置拍照延迟(param);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置拍照模式（定时 OR 定距）
        /// </summary>
        private void btn设置拍照模式_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo index itself is sent as the mode byte.
                byte param = (byte)cboCameraMode.K_SelectidIndex;
                // The unit label on the interval box changes only when the command call returns
                // true. Index 1 shows "m" and any other index shows "s".
                if (_frmMain.SPManage.Cmd设置拍照模式(param))
                {
                    if (cboCameraMode.K_SelectidIndex == 1)
                    {
                        txt拍照间隔.K_ValueUnit = "m";
                    }
                    else
                    {
                        txt拍照间隔.K_ValueUnit = "s";
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置拍照间隔
        /// </summary>
        private void btn设置拍照间隔_Click(object sender, EventArgs e)
        {
            try
            {
                // Same Int16 range rule as the delay handler: an out-of-range value throws, is
                // logged, and nothing is sent.
                Int16 param = Convert.ToInt16(txt拍照间隔.K_Value);

                _frmMain.SPManage.Cmd设置拍照间距(param);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置电压校正系数
        /// </summary>
        private void btn设置电压校正系数_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte throws OverflowException outside 0 to 255, which is caught and
                // logged before anything is sent.
                _frmMain.SPManage.Cmd设置电压校正(Convert.ToByte(txt电压校正系数.K_Value));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置满电电压
        /// </summary>
        private void btn设置满电电压_Click(object sender, EventArgs e)
        {
            try
            {
                // The value is formatted with one decimal, so 25.24 becomes "25.2", before it is
                // written to the StrFullVoltage node. The cache receives the unformatted control
                // value.
                string value = txt满电电压.K_Value.ToString("f1");
                UpdateBatterySetup(value, ConfigHelper.StrFullVoltage);
                DataCache.KDCASBattary.KFullVoltage = txt满电电压.K_Value;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置报警电压
        /// </summary>
        private void btn设置报警电压_Click(object sender, EventArgs e)
        {
            try
            {
                // Same one-decimal formatting as the full-voltage handler, written under
                // StrAlarmVoltage.
                string value = txt报警电压.K_Value.ToString("f1");
                UpdateBatterySetup(value, ConfigHelper.StrAlarmVoltage);
                DataCache.KDCASBattary.KAlarmVoltage = txt报警电压.K_Value;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置电池容量
        /// </summary>
        private void btn设置电池容量_Click(object sender, EventArgs e)
        {
            try
            {
                // Capacity is written with the default ToString format, not the one-decimal format
                // used for the voltages.
                string value = txt电池容量.K_Value.ToString();
                UpdateBatterySetup(value, ConfigHelper.StrBatteryCapacity);
                DataCache.KDCASBattary.KBatteryCapacity = txt电池容量.K_Value;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 更新电池满电电压，报警电压，电池容量
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="nodeName">节点名</param>
        private void UpdateBatterySetup(string value, string nodeName)
        {
            try
            {
                // CheckPathAndFile is called before XElement.Load on the same path. Load throws
                // when the file cannot be read, and that ends in the catch below.
                GARTEMEX.Common.Helper.XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathBattery, ConfigHelper.StrBattery);
                System.Xml.Linq.XElement xele = System.Xml.Linq.XElement.Load(ConfigHelper.ConfigPathBattery);

                // A missing node is inserted as the first child with text 0; for example, nodeName
                // "X" gives <X>0</X>. SetElementValue alone would append it as the last child
                // instead.
                if (xele.Element(nodeName) == null)
                {
                    xele.AddFirst(System.Xml.Linq.XElement.Parse(string.Format("<{0}>0</{1}>", nodeName, nodeName)));
                }
                // The value is set on the loaded tree and the whole document is written back. One
                // call therefore changes a single node but rewrites every node in the file.
                xele.SetElementValue(nodeName, value);
                xele.Save(ConfigHelper.ConfigPathBattery);
            }
            catch (Exception ex)
            {
                // Any failure while checking, loading, parsing or saving shows the T025 message
                // and is logged. The void return gives callers no signal.
                string strMsg = LanguageHelper.GetText("T025", Global.CurrentLanguage.Logogram, "保存失败！");
                PublicMothod.KShowMsg("", strMsg, GARTEMEX.ChildForms.KDialogIcons.Info, false);
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置半径围栏
        /// </summary>
        private void btn设置半径围栏_Click(object sender, EventArgs e)
        {
            try
            {
                // The control value is cast to Int32 before being passed to the command.
                Int32 param = (Int32)txt半径围栏.K_Value;

                _frmMain.SPManage.Cmd设置半径围栏(param);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置通讯中断是否立即返航
        /// </summary>
        private void chk通讯中断返航_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on every change of Checked, including assignments from
                // code, so each change sends the new state.
                _frmMain.SPManage.Cmd设置通讯中断返航(chk通讯中断返航.Checked);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置缓冲距离
        /// </summary>
        private void btn设置缓冲距离_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 设置缓冲距离事件
        /// </summary>
        private void btn设置缓冲距离_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The save runs on MouseUp; the Click handler above has no body. The value is cast
                // to Int16 and stored as text in the GCS section.
                Int16 value = (Int16)txt缓冲距离.K_Value;
                bool isSuccess = XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrBufferDistance, value.ToString());
                // The cache update, success hint and UpdatePlan happen only when the XML write
                // reports success. On failure no message is shown here.
                if (isSuccess)
                {
                    DataCache.KDCASbBufferDistance = value;
                    string strMsg = LanguageHelper.GetText("T024", Global.CurrentLanguage.Logogram, "保存成功！");
                    ShowHint(strMsg);
                    // UpdatePlan runs last, after the cache already holds the new distance.
                    _frmMain.UpdatePlan();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region  FilePathEvent
        /// <summary>
        /// 设置日志文件路径
        /// </summary>
        private void btn设置日志文件路径_Click(object sender, EventArgs e)
        {
            try
            {
                // Topmost is turned off for the dialog's lifetime. The finally block turns it back
                // on whether the user picks a folder, cancels, or an exception is thrown.
                _frmMain.SetShowFrom4TopMost(false);
                FolderBrowserDialog fDialog = new FolderBrowserDialog();
                fDialog.ShowNewFolderButton = true;
                fDialog.RootFolder = Environment.SpecialFolder.Desktop;
                fDialog.Description = "请选择一个文件夹保存日志文件";
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    txt日志文件路径.Text = fDialog.SelectedPath;

                    // The trimmed path is written to the GCS section of the file config and then
                    // copied into the cache.
                    GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathFile, "GCS", ConfigHelper.StrPathLog, txt日志文件路径.Text.Trim());
                    DataCache.KDCASFilePath.KPathLog = txt日志文件路径.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                _frmMain.SetShowFrom4TopMost(true);
            }
        }

        /// <summary>
        /// 设置航线文件路径
        /// </summary>
        private void btn设置航线文件路径_Click(object sender, EventArgs e)
        {
            try
            {
                // Same topmost and dialog pattern as the log-path handler; only the description,
                // text box, node name and cache field differ.
                _frmMain.SetShowFrom4TopMost(false);
                FolderBrowserDialog fDialog = new FolderBrowserDialog();
                fDialog.ShowNewFolderButton = true;
                fDialog.RootFolder = Environment.SpecialFolder.Desktop;
                fDialog.Description = "请选择一个文件夹保存航线文件";
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    txt航线文件路径.Text = fDialog.SelectedPath;

                    GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathFile, "GCS", ConfigHelper.StrPathAirLine, txt航线文件路径.Text.Trim());
                    DataCache.KDCASFilePath.KPathAirLine = txt航线文件路径.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                _frmMain.SetShowFrom4TopMost(true);
            }
        }

        /// <summary>
        /// 设置降落点文件路径
        /// </summary>
        private void btn设置降落点文件路径_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern again, storing the landing-point folder under StrPathLandPoint.
                _frmMain.SetShowFrom4TopMost(false);
                FolderBrowserDialog fDialog = new FolderBrowserDialog();
                fDialog.ShowNewFolderButton = true;
                fDialog.RootFolder = Environment.SpecialFolder.Desktop;
                fDialog.Description = "请选择一个文件夹保存降落点文件";
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    txt降落点路径.Text = fDialog.SelectedPath;

                    GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathFile, "GCS", ConfigHelper.StrPathLandPoint, txt降落点路径.Text.Trim());
                    DataCache.KDCASFilePath.KPathLandPoint = txt降落点路径.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                _frmMain.SetShowFrom4TopMost(true);
            }
        }

        /// <summary>
        /// 设置地图文件路径
        /// </summary>
        private void btn设置地图文件路径_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern again, with one extra step after caching the map folder.
                _frmMain.SetShowFrom4TopMost(false);
                FolderBrowserDialog fDialog = new FolderBrowserDialog();
                fDialog.ShowNewFolderButton = true;
                fDialog.RootFolder = Environment.SpecialFolder.Desktop;
                fDialog.Description = "请选择一个文件夹保存地图文件";
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    txt地图文件路径.Text = fDialog.SelectedPath;

                    GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathFile, "GCS", ConfigHelper.StrPathMap, txt地图文件路径.Text.Trim());
                    DataCache.KDCASFilePath.KPathMap = txt地图文件路径.Text.Trim();
                    // If the map download window exists and is not disposed, it receives the new
                    // path at once.
                    if (_frmMain != null && _frmMain.frmMapDown != null && !_frmMain.frmMapDown.IsDisposed)
                    {
                        _frmMain.frmMapDown.PathMap = DataCache.KDCASFilePath.KPathMap;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                _frmMain.SetShowFrom4TopMost(true);
            }
        }
        #endregion

        #region RadioButtonEvent
        /// <summary>
        /// 航线飞行，全区域覆盖飞行，数据采集飞行
        /// </summary>
        private void rbtn航线飞行_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // One handler serves several radio buttons. The sender's Tag must convert to an
                // int, and its Text is saved alongside it.
                KRadioButton rbtn = sender as KRadioButton;
                // CheckedChanged also fires for the button losing its check, so only the newly
                // checked button is saved.
                if (rbtn.Checked)
                {
                    // Tag is written first and Text second; the second write is attempted only if
                    // the first succeeds. The cache and map button update only if both succeed.
                    bool isSuccess = GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrMapButton, rbtn.Tag.ToString());
                    if (isSuccess)
                    {
                        isSuccess = GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrMapButtonText, rbtn.Text);
                        if (isSuccess)
                        {
                            DataCache.KDCASMapButtonText = rbtn.Text;
                            DataCache.KDCASMapButton = Convert.ToInt32(rbtn.Tag);
                            _frmMain.UpdateMapButton();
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

        #region CheckBoxEvent
        /// <summary>
        /// 设置是否启动起飞辅助
        /// </summary>
        private void chkASOpenToffGuide_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isSuccess = false;
                // The config stores "T" or "F", and Global.IsOpenTakeoffGuide follows the checkbox
                // state directly.
                if (chkASOpenToffGuide.Checked)
                {
                    isSuccess = GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrIsOpenTOGuide, "T");
                    Global.IsOpenTakeoffGuide = true;
                }
                else
                {
                    isSuccess = GARTEMEX.Common.Helper.XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrIsOpenTOGuide, "F");
                    Global.IsOpenTakeoffGuide = false;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region LinkLabelEvent
        private void llb公司官网_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The trimmed label text is passed to Process.Start, and any exception it throws
                // is logged.
                Process.Start(llb公司官网.Text.Trim());
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 废弃
        /// <summary>
        /// 读取飞行参数
        /// </summary>
        private void btn读取飞行参数_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Asks SPManage to update DataCache, passing true.
                _frmMain.SPManage.UpdateDataCache(true);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 写入Flash2
        /// </summary>
        private void btn写入Flash2_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, any exception from this call is not caught here.
            _frmMain.SPManage.Cmd写Flash2();
        }

        #endregion

        #region 日志写入与弹出提示

        /// <summary>
        /// Errors from this form are attributed to the FrmMain type rather than FrmSysSet.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmMain), ex);
        }

        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmMain), msg);
        }

        /// <summary>
        /// Info entries are likewise attributed to FrmMain.
        /// </summary>
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmMain), msg);
        }

        /// <summary>
        /// Shows an Info dialog with false as the last argument. The throttle prompt above passes
        /// true and checks the DialogResult, while this helper ignores the result.
        /// </summary>
        private void ShowHint(string hint)
        {
            PublicMothod.KShowMsg("", hint, GARTEMEX.ChildForms.KDialogIcons.Info, false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing explicitly; the base class then
            // completes disposal in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
