/*
 * Event handlers for the system settings child form. On load, it copies flight-controller values
 * into the controls from the shared DataCache and from the main form's data1 and data2. On button
 * clicks, it turns control values back into byte payloads queued through _frmMain.SPManage.
 * UpdateData lets other forms refresh every field, by rerunning the load handler, or only the
 * landing-mode group or the stabilisation-direction group. Three scrollable panels are each paired
 * with a selector strip, and the handlers keep selection and scroll position in step in both
 * directions. Each handler that does work wraps it in try/catch and passes failures to LogError,
 * so an error stops that handler partway instead of ending the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using FYLink;
using GMap.NET;

namespace GARTEMEX
{
    public partial class FrmSysSet : KFrmBaseChild//Form
    {
        #region 通用方法

        /// <summary>
        /// Overlay form kept in step with this form. While it is null, the location, visibility and
        /// closing handlers below leave it alone.
        /// </summary>
        KFrmReading _frmReading;

        #endregion 语音方法

        #region 窗体方法

        /// <summary>
        /// 窗体加载时
        /// </summary>
        private void FrmSysSet_Load(object sender, EventArgs e)
        {
            // All steps run in order inside one try block, so an exception in any step skips every
            // later field, and those controls keep whatever they showed before.
            try
            {
                // Runs before any field below is filled from DataCache.
                _frmMain.LoadConfig();

                //beta xxx表示版本号，第一次用 后面慢慢撸数就差不多了
                string sVersion = LanguageHelper.GetText("T996", Global.CurrentLanguage.Logogram, "beta 6.0");
                // The label text comes from LanguageHelper.GetText with key T996, and "beta 6.0"
                // is passed as the default argument.
                lbl版本号.Text = sVersion;

                // UN_Inited means no type has been read, and the combo then keeps its current
                // selection. The switch turns the enum into a combo index: for example, 方向舵导航正常布局
                // selects index 3, and an unlisted value gives -1.
                if (DataCache.KAircraftType != DCAircraftTypes.UN_Inited)
                {
                    int sValue = 0;
                    switch (DataCache.KAircraftType)
                    {
                        case DCAircraftTypes.副翼导航正常布局:
                            sValue = 0;
                            break;
                        case DCAircraftTypes.副翼导航飞翼布局:
                            sValue = 1;
                            break;
                        case DCAircraftTypes.副翼导航V尾布局:
                            sValue = 2;
                            break;
                        case DCAircraftTypes.方向舵导航正常布局:
                            sValue = 3;
                            break;
                        case DCAircraftTypes.方向舵导航飞翼布局:
                            sValue = 4;
                            break;
                        case DCAircraftTypes.方向舵导航V尾布局:
                            sValue = 5;
                            break;
                        default:
                            sValue = -1;
                            break;
                    }
                    cbo飞机类型.K_SelectidIndex = sValue;
                }
                
                // Same pattern for the install direction: Front, Back, Left and Right become
                // indices 0 to 3. These indices are not the bytes sent; btn设置飞控安装方向_Click maps
                // them again.
                if (DataCache.KInstallDirection != DCFCInstallDirections.UN_Inited) 
                {
                    int sValue = 0;
                    switch (DataCache.KInstallDirection)
                    {
                        case DCFCInstallDirections.Front:
                            sValue = 0;
                            break;
                        case DCFCInstallDirections.Back:
                            sValue = 1;
                            break;
                        case DCFCInstallDirections.Left:
                            sValue = 2;
                            break;
                        case DCFCInstallDirections.Right:
                            sValue = 3;
                            break;
                        default:
                            sValue = -1;
                            break;
                    }
                    cbo飞控安装方向.K_SelectidIndex = sValue;
                }
                // data1 and data2 are null-checked here and at the later reads of data1
                // (PictureMode, IsAutoTurnback), so a null data1 leaves those fields as they were.
                if (_frmMain != null && _frmMain.data2 != null)
                {
                    // Speed comes from the live data2 object rather than from DataCache.
                    double speed = _frmMain.data2.CurSpeed;
                    txt飞行速度.K_Value = speed;
                }

                // A value of -1 in these cache fields marks a value not yet known, and the text
                // box then keeps what it shows.
                if (DataCache.KCruiseThrottle != -1)
                {
                    txt巡航油门.K_Value = (double)DataCache.KCruiseThrottle;
                } 
                if (DataCache.KCircleRadius != -1)
                {
                    txt盘旋半径.K_Value = (double)DataCache.KCircleRadius;
                } 
                // Any nonzero direction value checks its button. The photo combo is inverted
                // relative to the cache: 0 selects index 1 and anything else selects index 0.
                if (DataCache.KRudderDirections != null)
                {// 0:反向   1：正向
                    btn副翼增稳方向.K_Checked = (DataCache.KRudderDirections.mAileronRudderDir != 0);
                    btn升降增稳方向.K_Checked = (DataCache.KRudderDirections.mLiftRudderDir != 0);
                    btn油门增稳方向.K_Checked = (DataCache.KRudderDirections.mThrottleRudderDir != 0);
                    btn方向增稳方向.K_Checked = (DataCache.KRudderDirections.mDirRudderDir != 0);
                    if (DataCache.KRudderDirections.mPhotographicRudderDir == 0)
                    {
                        cbo拍照反向.K_SelectidIndex = 1;
                    }
                    else
                    {
                        cbo拍照反向.K_SelectidIndex = 0;
                    }
                    // The parachute combo follows mUmbrellaRudderDir, which is the field
                    // btn设置增稳方向_Click reads for the parachute byte.
                    if (DataCache.KRudderDirections.mUmbrellaRudderDir == 0)
                    {
                        cbo开伞设置.K_SelectidIndex = 0;
                    }
                    else
                    {
                        cbo开伞设置.K_SelectidIndex = 1;
                    }
                }
                // kAutoLandMode 0 selects the first mode and disables the parachute-height button;
                // 1 selects the second mode and enables it. Any other mode leaves both the combo
                // and the button unchanged, while the height box is still filled.
                if (DataCache.KASTakeOfforLandVlaue != null)
                {
                    txt开伞高度.K_Value = (double)DataCache.KASTakeOfforLandVlaue.kOpenUmbrellaHeight;
                    switch (DataCache.KASTakeOfforLandVlaue.kAutoLandMode)
                    {
                        case 0:
                            cbo自动降落模式.K_SelectidIndex = 0;
                            btn设置开伞高度.Enabled = false;
                            break;
                        case 1:
                            cbo自动降落模式.K_SelectidIndex = 1;
                            btn设置开伞高度.Enabled = true;
                            break;
                    }
                }

                if (_frmMain != null && _frmMain.data1 != null)
                {//
                    // Skips a mode that would index past the combo's items; with three items,
                    // RemoteControlMode 3 is ignored.
                    if (_frmMain.data1.RemoteControlMode < cbo遥控方式.K_Items.Count)
                    {
                        cbo遥控方式.K_SelectidIndex = _frmMain.data1.RemoteControlMode;
                    }
                }

                // A value of 0xFF in any switch position shows as index 4. Any other byte is used
                // directly as the index, so a stored 2 selects index 2.
                if (DataCache.KRemoteControlSW2 != null)
                {
                    byte sValueT = DataCache.KRemoteControlSW2.KTop;
                    if (sValueT == 0xFF) cbo遥控SW2上.K_SelectidIndex = 4;
                    else cbo遥控SW2上.K_SelectidIndex = DataCache.KRemoteControlSW2.KTop;

                    byte sValueC = DataCache.KRemoteControlSW2.KCenter;
                    if (sValueC == 0xFF) cbo遥控SW2中.K_SelectidIndex = 4;
                    else cbo遥控SW2中.K_SelectidIndex = DataCache.KRemoteControlSW2.KCenter;

                    byte sValueB = DataCache.KRemoteControlSW2.KBottom;
                    if (sValueB == 0xFF) cbo遥控SW2下.K_SelectidIndex = 4;
                    else cbo遥控SW2下.K_SelectidIndex = DataCache.KRemoteControlSW2.KBottom;
                }

                // PictureMode 0 shows the interval unit as seconds, and any other value shows
                // metres. The number itself is KPhotoDistance in both cases.
                if (_frmMain.data1 != null)
                {
                    if (_frmMain.data1.PictureMode == 0)
                    {
                        cboCameraMode.K_SelectidIndex = 0;
                        txt拍照间隔.K_ValueUnit = "s";
                    }
                    else
                    {
                        cboCameraMode.K_SelectidIndex = 1;
                        txt拍照间隔.K_ValueUnit = "m";
                    }
                }
                // This value is written even when data1 is null, so the unit may stay as it was
                // while the number changes.
                txt拍照间隔.K_Value = (double)DataCache.KPhotoDistance;

                // The POS delay has no sentinel check and is written whatever its value.
                txtPOS.K_Value = (double)DataCache.KPOSDelayd;
                if (DataCache.KDCASBattary != null)
                {
                    txt满电电压.K_Value = DataCache.KDCASBattary.KFullVoltage;
                    txt报警电压.K_Value = DataCache.KDCASBattary.KAlarmVoltage;
                    txt电压校正系数.K_Value = DataCache.KDCASBattary.KVoltageRevise;
                    txt电池容量.K_Value = DataCache.KDCASBattary.KBatteryCapacity;
                }

                // Each PID box takes three cache values cast to float. The last three fields of
                // the same cache object fill the takeoff angle, airspeed and throttle boxes.
                if (DataCache.KPIDDataCache != null)
                {
                    txtPID转弯.K_ValueP = (float)DataCache.KPIDDataCache.mHeadingControlDirRudderP;
                    txtPID转弯.K_ValueI = (float)DataCache.KPIDDataCache.mHeadingControlDirRudderI;
                    txtPID转弯.K_ValueD = (float)DataCache.KPIDDataCache.mHeadingControlDirRudderD;

                    txtPID高度.K_ValueP = (float)DataCache.KPIDDataCache.mHeightControlLiftRudderP;
                    txtPID高度.K_ValueI = (float)DataCache.KPIDDataCache.mHeightControlLiftRudderI;
                    txtPID高度.K_ValueD = (float)DataCache.KPIDDataCache.mHeightControlLiftRudderD;

                    txtPID油门.K_ValueP = (float)DataCache.KPIDDataCache.mSpeedControlThrottleRudderP;
                    txtPID油门.K_ValueI = (float)DataCache.KPIDDataCache.mSpeedControlThrottleRudderI;
                    txtPID油门.K_ValueD = (float)DataCache.KPIDDataCache.mSpeedControlThrottleRudderD;

                    txtPID横滚.K_ValueP = (float)DataCache.KPIDDataCache.mStabilityControlAileronRudderP;
                    txtPID横滚.K_ValueI = (float)DataCache.KPIDDataCache.mStabilityControlAileronRudderI;
                    txtPID横滚.K_ValueD = (float)DataCache.KPIDDataCache.mStabilityControlAileronRudderD;

                    txtPID俯仰.K_ValueP = (float)DataCache.KPIDDataCache.mStabilityControlLiftRudderP;
                    txtPID俯仰.K_ValueI = (float)DataCache.KPIDDataCache.mStabilityControlLiftRudderI;
                    txtPID俯仰.K_ValueD = (float)DataCache.KPIDDataCache.mStabilityControlLiftRudderD;

                    txtPID方向.K_ValueP = (float)DataCache.KPIDDataCache.mStabilityControlDirRudderP;
                    txtPID方向.K_ValueI = (float)DataCache.KPIDDataCache.mStabilityControlDirRudderI;
                    txtPID方向.K_ValueD = (float)DataCache.KPIDDataCache.mStabilityControlDirRudderD;

                    txt起飞攻角.K_Value = (double)DataCache.KPIDDataCache.mAutomaticTakeOffAngleOfAttack;
                    txt空速校正.K_Value = (double)DataCache.KPIDDataCache.mTakeOffSpeed;
                    txt起飞油门.K_Value = (double)DataCache.KPIDDataCache.mOffThrottlePosition;
                }

                // Here too, -1 marks an unknown radius fence, and below it an unknown buffer
                // distance.
                if (DataCache.KDCRadiusRail != -1)
                {
                    txt半径围栏.K_Value = (double)DataCache.KDCRadiusRail;
                }

                // The handler is detached while Checked is set from data1, so that loading the
                // state does not run chk通讯中断返航_CheckedChanged. It is reattached right after.
                chk通讯中断返航.CheckedChanged -= new EventHandler(chk通讯中断返航_CheckedChanged);
                if (_frmMain.data1 != null)
                {
                    // Only IsAutoTurnback == 1 checks the box; 0 or any other value unchecks it.
                    if (_frmMain.data1.IsAutoTurnback == 1)
                    { chk通讯中断返航.Checked = true;}
                    else chk通讯中断返航.Checked = false;
                }
                chk通讯中断返航.CheckedChanged += new EventHandler(chk通讯中断返航_CheckedChanged);

                if (DataCache.KDCASbBufferDistance != -1)
                {
                    txt缓冲距离.K_Value = (double)DataCache.KDCASbBufferDistance;
                }
                
                
                // The four path boxes are filled only when the path cache exists; otherwise they
                // keep their text.
                if (DataCache.KDCASFilePath != null)
                {
                    txt日志文件路径.Text =    DataCache.KDCASFilePath.KPathLog;
                    txt航线文件路径.Text =    DataCache.KDCASFilePath.KPathAirLine;
                    txt地图文件路径.Text =    DataCache.KDCASFilePath.KPathMap;
                    txt降落点路径.Text =      DataCache.KDCASFilePath.KPathLandPoint;
                }
                
                // Map button values 0, 1 and 2 each pick one radio button; any other value leaves
                // the radios as they are.
                if (DataCache.KDCASMapButton != -1)
                {
                    switch (DataCache.KDCASMapButton)
                    {
                        case 0:
                            rbtn航线飞行.Checked = true;
                            break;
                        case 1:
                            rbtn原地盘旋.Checked = true;
                            break;
                        case 2:
                            rbtn指点飞行.Checked = true;
                            break;
                    }
                }

                chkASOpenToffGuide.Checked = Global.IsOpenTakeoffGuide;

                // Focuses the panel of the current tab, just as a tab change would.
                kTabControl1_SelectedIndexChanged(null, null);
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }
        
        /// <summary>
        /// 响应其他窗体的请求，更新界面信息
        /// </summary>
        /// <param name="flag">更新标识</param>
        public void UpdateData(UpdateAdvancedSetupFlag flag)
        {
            try
            {
                // ALL reloads every field. The two other listed flags each refresh one group, and
                // any other flag value does nothing.
                switch (flag)
                {
                    //更新飞控界面中所有信息
                    case UpdateAdvancedSetupFlag.ALL:
                        {
                            // Reruns the whole load handler, including LoadConfig, with null
                            // arguments; the load handler does not read them.
                            FrmSysSet_Load(null, null);
                        }
                        break;

                    //更新开伞高度界面
                    case UpdateAdvancedSetupFlag.自动降落模式:
                        // Repeats the landing-mode block of the load handler, with the same rule
                        // that only mode 1 enables the parachute-height button.
                        if (DataCache.KASTakeOfforLandVlaue != null)
                        {
                            txt开伞高度.K_Value = (double)DataCache.KASTakeOfforLandVlaue.kOpenUmbrellaHeight;
                            switch (DataCache.KASTakeOfforLandVlaue.kAutoLandMode)
                            {
                                case 0:
                                    cbo自动降落模式.K_SelectidIndex = 0;
                                    btn设置开伞高度.Enabled = false;
                                    break;
                                case 1:
                                    cbo自动降落模式.K_SelectidIndex = 1;
                                    btn设置开伞高度.Enabled = true;
                                    break;
                            }
                        }
                        break;

                    //更新增稳方向标识
                    case UpdateAdvancedSetupFlag.增稳方向:
                        // Repeats the direction block of the load handler, so the photo combo is
                        // inverted here as well.
                        if (DataCache.KRudderDirections != null)
                        {
                            btn副翼增稳方向.K_Checked = (DataCache.KRudderDirections.mAileronRudderDir != 0);
                            btn升降增稳方向.K_Checked = (DataCache.KRudderDirections.mLiftRudderDir != 0);
                            btn油门增稳方向.K_Checked = (DataCache.KRudderDirections.mThrottleRudderDir != 0);
                            btn方向增稳方向.K_Checked = (DataCache.KRudderDirections.mDirRudderDir != 0);
                            if (DataCache.KRudderDirections.mPhotographicRudderDir == 0)
                            {
                                cbo拍照反向.K_SelectidIndex = 1;
                            }
                            else
                            {
                                cbo拍照反向.K_SelectidIndex = 0;
                            }
                            if (DataCache.KRudderDirections.mUmbrellaRudderDir == 0)
                            {
                                cbo开伞设置.K_SelectidIndex = 0;
                            }
                            else
                            {
                                cbo开伞设置.K_SelectidIndex = 1;
                            }
                        }
                        break;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        private void kTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Tab indices 0 to 2 focus the matching settings panel; any other index does
                // nothing.
                switch (kTabControl1.SelectedIndex)
                {
                    case 0:
                        pnl设置参数设置.Focus();
                        break;
                    case 1:
                        pnl设置软件界面.Focus();
                        break;
                    case 2:
                        pnl设置固件升级.Focus();
                        break;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 窗口显示完成
        /// </summary>
        private void FrmSysSet_Shown(object sender, EventArgs e)
        {
            try
            {
                kTabControl1_SelectedIndexChanged(null, null);
                // The battery fields are filled again once the form is shown. If KDCASBattary is
                // null, the first read throws and LogError records it, after the tab focus above
                // has already run.
                txt满电电压.K_Value = DataCache.KDCASBattary.KFullVoltage;
                txt报警电压.K_Value = DataCache.KDCASBattary.KAlarmVoltage;
                txt电压校正系数.K_Value = DataCache.KDCASBattary.KVoltageRevise;
                txt电池容量.K_Value = DataCache.KDCASBattary.KBatteryCapacity;
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 窗体位置发生改变
        /// </summary>
        private void FrmSysSet_LocationChanged(object sender, EventArgs e)
        {
            if (_frmReading != null)
            {
                _frmReading.Visible = true;
                _frmReading.TopMost = true;
                // Keeps the overlay visible and on top, at this form's left edge and just below
                // its title bar, each time this form moves.
                _frmReading.Location = new System.Drawing.Point(Location.X, Location.Y + K_TitleBarHeight);
            }
        }

        /// <summary>
        /// 窗体正被关闭
        /// </summary>
        private void FrmSysSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_frmReading != null)
            {
                // Closing the overlay and clearing the reference makes the location and visibility
                // handlers skip it from then on.
                _frmReading.Close();
                _frmReading = null;
            }
        }

        /// <summary>
        /// Visible属性被改变，要跟随父窗体
        /// </summary>
        private void FrmSysSet_VisibleChanged(object sender, EventArgs e)
        {
            if (_frmReading != null)
            {
                // Visibility and TopMost both follow this form, so hiding this form also hides the
                // overlay and drops its topmost state.
                _frmReading.Visible = Visible;
                _frmReading.TopMost = Visible;
            }
        }

        /// <summary>
        /// 响应选中标签栏子项
        /// </summary>
        private void ktSetSelector设置参数设置_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //V6.9.24【MCU合并与优化】
                string kTitle = ktSetSelector设置参数设置.KT_Items[ktSetSelector设置参数设置.KT_SelectedIndex].ToString();
                // Selector items read like "text|tag". Only the second '|'-separated part is
                // matched against panel tags, and an item without '|' scrolls nothing.
                if (!kTitle.Contains('|')) return;
                string[] tmps = kTitle.Split('|');
                kTitle = tmps[1];
                // Walks the child panels from last to first, adding the heights of the panels
                // passed before the match. For example, with passed heights 200 and 150, the
                // target starts 350 pixels down, and the scroll is set to 312, which is 38 pixels
                // less.
                int sTmpHeight = 0;
                for (int i = pnl设置参数设置.Controls.Count - 1; i > -1; i--)
                {
                    KPanelEx panel = pnl设置参数设置.Controls[i] as KPanelEx;
                    if (panel.Tag != null && (panel.Tag as string).Equals(kTitle))
                    {
                        pnl设置参数设置.AutoScrollPosition = new System.Drawing.Point(
                            0, sTmpHeight - 38);
                        break;
                    }
                    sTmpHeight += panel.Height;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 控件的位置发生改变
        /// </summary>
        private void kPanelEx无内容_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (object cCon in pnl设置参数设置.Controls)
                {
                    if (!(cCon is KPanelEx)) continue;
                    KPanelEx cCtl = cCon as KPanelEx;

                    int tY = cCtl.Location.Y; //相对位置
                    int bY = cCtl.Location.Y + cCtl.Height;

                    int viewTopY = 48; //预设显示出来的最小高度              
                    if (!(bY >= viewTopY && (bY <= viewTopY + cCtl.Height)))
                    {//小于这两个值表示控件不属于显示区域的“前两项”之中
                        continue;
                    }
                    foreach (string cmI in ktSetSelector设置参数设置.KT_Items)
                    {
                        string cI = cmI;
                        if (cmI.Contains('|'))
                        {
                            string[] tmps = cmI.Split('|');
                            cI = tmps[1];
                        }

                        if (cCtl.Tag != null && cI.Equals(cCtl.Tag as string))
                        {
                            // IndexOf is given the full item text, not just the tag part, so it
                            // finds the same entry that matched.
                            ktSetSelector设置参数设置.KT_SelectedIndex
                                = ktSetSelector设置参数设置.KT_Items.IndexOf(cmI);
                            break;
                        }
                    }
                    // Only the first panel in range is examined; if its tag matches no item, the
                    // selection stays unchanged.
                    break;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 响应选中标签栏子项
        /// </summary>
        private void ktSetSelector设置软件界面_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {                
                //V6.9.24【MCU合并与优化】
                string kTitle = ktSetSelector设置软件界面.KT_Items[ktSetSelector设置软件界面.KT_SelectedIndex].ToString();
                if (!kTitle.Contains('|')) return;
                string[] tmps = kTitle.Split('|');
                kTitle = tmps[1];
                int sTmpHeight = 0;
                // Same lookup as the parameter-settings selector, but the scroll is set to the
                // summed height with no 38-pixel offset.
                for (int i = pnl设置软件界面.Controls.Count - 1; i > -1; i--)
                {
                    KPanelEx panel = pnl设置软件界面.Controls[i] as KPanelEx;
                    if (panel.Tag != null && (panel.Tag as string).Equals(kTitle))
                    {
                        pnl设置软件界面.AutoScrollPosition = new System.Drawing.Point(0, sTmpHeight);
                        break;
                    } 
                    sTmpHeight += panel.Height;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 控件的位置发生改变
        /// </summary>
        private void kPanelEx语音设置_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                // Same 48-pixel rule as kPanelEx无内容_LocationChanged, applied to the software
                // interface panel and its selector.
                foreach (object cCon in pnl设置软件界面.Controls)
                {
                    if (!(cCon is KPanelEx)) continue;
                    KPanelEx cCtl = cCon as KPanelEx;

                    int tY = cCtl.Location.Y; //相对位置
                    int bY = cCtl.Location.Y + cCtl.Height;

                    int viewTopY = 48; //预设显示出来的最小高度              
                    if (!(bY >= viewTopY && (bY <= viewTopY + cCtl.Height)))
                    {//小于这两个值表示控件不属于显示区域的“前两项”之中
                        continue;
                    }
                    foreach (string cmI in ktSetSelector设置软件界面.KT_Items)
                    {
                        string cI = cmI;
                        if (cmI.Contains('|'))
                        {
                            string[] tmps = cmI.Split('|');
                            cI = tmps[1];
                        }
                        
                        if (cCtl.Tag != null && cI.Equals(cCtl.Tag as string))
                        {
                            ktSetSelector设置软件界面.KT_SelectedIndex
                                = ktSetSelector设置软件界面.KT_Items.IndexOf(cmI);
                            break;
                        }
                    }
                    break;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 响应选中固件升级标签栏子项
        /// </summary>
        private void ktSetSelector设置固件升级_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //V6.9.24【MCU合并与优化】
                string kTitle = ktSetSelector设置固件升级.KT_Items[ktSetSelector设置固件升级.KT_SelectedIndex].ToString();
                 if (!kTitle.Contains('|')) return;
                string[] tmps = kTitle.Split('|');
                kTitle = tmps[1];
                int sTmpHeight = 0;
                // Same lookup again for the firmware panel, also with no offset on the summed
                // height.
                for (int i = pnl设置固件升级.Controls.Count - 1; i > -1; i--)
                {
                    KPanelEx panel = pnl设置固件升级.Controls[i] as KPanelEx;
                    if (panel.Tag != null && (panel.Tag as string).Equals(kTitle))
                    {
                        pnl设置固件升级.AutoScrollPosition = new System.Drawing.Point(0, sTmpHeight);
                        break;
                    }
                    sTmpHeight += panel.Height;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 控件的位置发生改变
        /// </summary>
        private void kPanelEx固件升级_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                // Same 48-pixel rule, applied to the firmware panel and its selector.
                foreach (object cCon in pnl设置固件升级.Controls)
                {
                    if (!(cCon is KPanelEx)) continue;
                    KPanelEx cCtl = cCon as KPanelEx;

                    int tY = cCtl.Location.Y; //相对位置
                    int bY = cCtl.Location.Y + cCtl.Height;

                    int viewTopY = 48; //预设显示出来的最小高度              
                    if (!(bY >= viewTopY && (bY <= viewTopY + cCtl.Height)))
                    {//小于这两个值表示控件不属于显示区域的“前两项”之中
                        continue;
                    }
                    foreach (string cmI in ktSetSelector设置固件升级.KT_Items)
                    {
                        string cI = cmI;
                        if (cmI.Contains('|'))
                        {
                            string[] tmps = cmI.Split('|');
                            cI = tmps[1];
                        }

                        if (cCtl.Tag != null && cI.Equals(cCtl.Tag as string))
                        {
                            ktSetSelector设置固件升级.KT_SelectedIndex
                                = ktSetSelector设置固件升级.KT_Items.IndexOf(cmI);
                            break;
                        }
                    }
                    break;
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        #endregion
        #region 控件事件

        /// <summary>
        /// 飞控安装向导开启
        /// </summary>
        private void btn飞控安装向导_Click(object sender, EventArgs e)
        {
            try
            { }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置飞机类型
        /// </summary>
        private void btn设置飞机类型_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps the combo index to a type byte: indices 0 to 2 send 0 to 2, and indices 3
                // to 5 send 128 to 130, the same low values with the top bit set, so index 4 sends
                // 0x81. Any other index, such as -1 with no selection, leaves 0xFF in the payload.
                byte temp = 0xFF;
                switch (cbo飞机类型.K_SelectidIndex)
                {
                    case 0:
                        temp = 0;
                        break;
                    case 1:
                        temp = 1;
                        break;
                    case 2:
                        temp = 2;
                        break;
                    case 3:
                        temp = 128;
                        break;
                    case 4:
                        temp = 129;
                        break;
                    case 5:
                        temp = 130;
                        break;
                }

                // Queued as a one-byte payload with 0xD1 as the second argument and an empty
                // string last, where btn开伞设置_Click passes a label instead.
                _frmMain.SPManage.AddCMDToQueue(new byte[] { temp }, 0xD1, 1, "");
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置飞控安装方向
        /// </summary>
        private void btn设置飞控安装方向_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo order is Front, Back, Left, Right, but the bytes sent are 2, 0, 1 and
                // 3; for example, Left (index 2) sends 1. Any other index leaves 0xFF.
                byte temp = 0xFF;
                switch (cbo飞控安装方向.K_SelectidIndex)
                {
                    case 0:
                        temp = 2;
                        break;
                    case 1:
                        temp = 0;
                        break;
                    case 2:
                        temp = 1;
                        break;
                    case 3:
                        temp = 3;
                        break;
                }
                _frmMain.SPManage.AddCMDToQueue(new byte[] { temp }, 0x83, 1, "");
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置飞行速度
        /// </summary>
        private void btn设置飞行速度_Click(object sender, EventArgs e)
        {
            try
            {
                byte speed = (byte)txt飞行速度.K_Value;
                _frmMain.SPManage.Cmd设置目标速度(txt飞行速度.K_Value);
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置巡航油门
        /// </summary>
        private void btn设置巡航油门_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast drops the fraction, so 55.7 becomes 55. The throttle byte is followed
                // by 0 and two fixed bytes in the four-byte payload.
                byte temp = (byte)txt巡航油门.K_Value;
                _frmMain.SPManage.AddCMDToQueue(new byte[] { temp, 0, 0xA6, 0x5C }, 0xE6, 1, "");
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置转弯半径
        /// </summary>
        private void btn设置转弯半径_Click(object sender, EventArgs e)
        {
            try
            {
                // The radius is cut to a short and sent high byte first. On a little-endian
                // machine, 300 gives GetBytes {0x2C, 0x01}, so the payload starts 0x01, 0x2C,
                // followed by the same two fixed bytes as the throttle command.
                short temp = (short)txt盘旋半径.K_Value;
                byte[] bytes = new byte[2];
                bytes = BitConverter.GetBytes(temp);
                _frmMain.SPManage.AddCMDToQueue(new byte[] { bytes[1], bytes[0], 0xA6, 0x5C }, 0xB2, 1, "");
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 空速校正
        /// </summary>
        private void btn设置空速校正_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same four-byte layout as the cruise throttle, with the truncated value
                // first.
                byte temp = (byte)txt空速校正.K_Value;
                _frmMain.SPManage.AddCMDToQueue(new byte[] { temp, 0, 0xA6, 0x5C }, 0xE9, 1, "");
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置增稳方向
        /// </summary>
        private void btn设置增稳方向_Click(object sender, EventArgs e)
        {
            try
            {
                // Each direction byte is 0x10 for set and 0x01 for clear. The four axis bytes come
                // from the buttons, while the parachute and photo bytes are copied from DataCache.
                // So this command changes only the axes and re-sends the cached values for the
                // other two. A null KRudderDirections throws before anything is queued.
                byte a1 = 0x01;
                byte a2 = 0x01; 
                byte a3 = 0x01; 
                byte a4 = 0x01; 
                byte a5 = 0x01;
                byte a6 = 0x01;

                a5 = (DataCache.KRudderDirections.mUmbrellaRudderDir == 0) ? (byte)0x01 : (byte)0x10;
                a6 = (DataCache.KRudderDirections.mPhotographicRudderDir == 0) ? (byte)0x01 : (byte)0x10;

                a1 = btn副翼增稳方向.K_Checked ? (byte)0x10 : (byte)0x01;
                a2 = btn升降增稳方向.K_Checked ? (byte)0x10 : (byte)0x01;
                a3 = btn油门增稳方向.K_Checked ? (byte)0x10 : (byte)0x01;
                a4 = btn方向增稳方向.K_Checked ? (byte)0x10 : (byte)0x01;

                // Byte order in the 0xD0 payload is aileron, lift, throttle, direction, parachute,
                // photo; btn开伞设置_Click builds the same layout.
                byte[] buf = new byte[6];
                buf[0] = a1;
                buf[1] = a2;
                buf[2] = a3;
                buf[3] = a4;
                buf[4] = a5;
                buf[5] = a6;

                _frmMain.SPManage.AddCMDToQueue(buf, 0xD0, 1, "");
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 读取增稳方向
        /// </summary>
        private void btn读取增稳方向_Click(object sender, EventArgs e)
        {
            try
            {
                _frmMain.SPManage.Cmd读取增稳方向();
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 陀螺仪初始化
        /// </summary>
        private void btn陀螺仪初始化_Click(object sender, EventArgs e)
        {
            try
            {
                // When CheckSpeedAndAirPressureHeight(true) returns false, the handler stops here
                // and nothing is sent.
                if (!_frmMain.CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }

                _frmMain.SPManage.Cmd陀螺仪初始化();
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 记录中立值
        /// </summary>
        private void btn记录中立值_Click(object sender, EventArgs e)
        {
            try
            {
                _frmMain.SPManage.Cmd记录中立值();
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置自动起飞攻角
        /// </summary>
        private void btn设置起飞攻角_Click(object sender, EventArgs e)
        {
            try
            {
                _frmMain.SPManage.Cmd设置自动起飞攻角(txt起飞攻角.K_Value);
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置自动起飞高度
        /// </summary>
        private void btn设置自动起飞高度_Click(object sender, EventArgs e)
        {
            try
            { }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置自动降落模式
        /// </summary>
        private void btn设置自动降落模式_Click(object sender, EventArgs e)
        {
            try
            {
                // 0x88 marks that no mode was chosen. Index 0 sends 0x00 and index 1 sends 0x01;
                // index 2 returns at once, and any other index, such as -1, keeps 0x88 and sends
                // nothing.
                byte temp = 0x88;
                switch (cbo自动降落模式.K_SelectidIndex)
                {
                    case 0:
                        temp = 0x00;
                        break;
                    case 1:
                        temp = 0x01;
                        break;
                    case 2:
                        return;
                }

                if (temp != 0x88)
                {
                    _frmMain.SPManage.Cmd设置自动降落模式(temp);
                }
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置开伞高度
        /// </summary>
        private void btn设置开伞高度_Click(object sender, EventArgs e)
        {
            try
            {
                _frmMain.SPManage.Cmd设置开伞高度(txt开伞高度.K_Value);
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 开伞设置
        /// </summary>
        private void btn开伞设置_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of btn设置增稳方向_Click: the four axis bytes and the photo byte come from the
                // cache. Only the parachute byte is taken from the form, 0x10 when the combo is at
                // index 1 and 0x01 otherwise.
                byte a1 = (DataCache.KRudderDirections.mAileronRudderDir == 0) ? (byte)0x01 : (byte)0x10;
                byte a2 = (DataCache.KRudderDirections.mLiftRudderDir == 0) ? (byte)0x01 : (byte)0x10;
                byte a3 = (DataCache.KRudderDirections.mThrottleRudderDir == 0) ? (byte)0x01 : (byte)0x10;
                byte a4 = (DataCache.KRudderDirections.mDirRudderDir == 0) ? (byte)0x01 : (byte)0x10;
                byte a5 = (byte)0x01;
                byte a6 = (DataCache.KRudderDirections.mPhotographicRudderDir == 0) ? (byte)0x01 : (byte)0x10;
                a5 = (cbo开伞设置.K_SelectidIndex == 1) ? (byte)0x10 : (byte)0x01;

                byte[] buf = new byte[6];
                buf[0] = a1;
                buf[1] = a2;
                buf[2] = a3;
                buf[3] = a4;
                buf[4] = a5;
                buf[5] = a6;
                // Unlike the other queued commands in this form, this one passes a localized
                // label, key T871, as the last argument.
                string sStr = LanguageHelper.GetText("T871", Global.CurrentLanguage.Logogram, "开伞设置");  
                _frmMain.SPManage.AddCMDToQueue(buf, 0xD0, 1, sStr);
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }

        /// <summary>
        /// 设置起飞油门
        /// </summary>
        private void btn设置起飞油门_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte rounds to the nearest integer, with halves going to the even
                // value, so 2.5 sends 2 and 3.5 sends 4. Values outside 0 to 255 throw
                // OverflowException, which is logged, and nothing is sent.
                _frmMain.SPManage.Cmd设置起飞油门(Convert.ToByte(txt起飞油门.K_Value));
            }
            catch (Exception ddd)
            {
                LogError(ddd);
            }
        }


        #endregion
    }
}
