/*
 * A dialog that collects one latitude and longitude pair and sends it to the main form's command
 * queue as a SetHomeLandPos command. The SetMode value decides which point is set and how the
 * dialog moves between steps. The landing start step advances the same dialog to the end step
 * after a successful submit, and a back button returns to it. The home, fall and end steps each
 * close the dialog after one successful submit. Coordinates can be typed, taken from map clicks
 * through MouseClickMap, read from the aircraft's current position, or loaded from an .lpt INI
 * file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GMap.NET;
using System.Runtime.InteropServices;
using GARTEMEX;
using System.Xml.Linq;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.Common.Helper;

namespace GARTEMEX.ChildForms
{
    public class FrmSetPosition : KFrmBaseChild
    {        
        /// <summary>
        /// The constructor receives these values as an int and casts them. The current value then
        /// drives the control texts, the button handlers and the command tag that is sent.
        /// </summary>
        public enum SetMode   //定义枚举对象
        {
            SetStartPosition = 0,
            SetEndPosition = 1,
            SetGoHomePosition = 2,
            SetFallPosition=3
        }


        /// <summary>
        /// The mode is cast to SetMode with no range check. A value such as 5 reaches the default
        /// branch of UpdateControlState, so the controls keep their designer texts. The next-step
        /// button then does nothing for that value.
        /// </summary>
        public FrmSetPosition(FrmMain frmMain, PointLatLng startPoint, PointLatLng endPoint, int mode = (int)SetMode.SetStartPosition)
        {
            InitializeComponent();

            _frmMain = frmMain;

            // The language packet rewrites the designer texts first. UpdateControlState runs after
            // it and then overwrites the title, the group caption and the next-button text with
            // mode-specific strings.
            XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
            XElement XEForm = XElement.Load(LanguageHelper.ConfigEnglish3);
            LanguageHelper.RecuriseUpdateControls(this, XEForm, (byte)0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
            if (LanguageHelper.CurrentRunIsSaveControlName)
            {
                XEForm.Save(LanguageHelper.ConfigEnglish3);
            }

            // The extract pass reloads the file from disk, so it works on whatever the save above
            // may have just written.
            if (LanguageHelper.CurrentRunIsExtractText)
            {
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
                XEForm = XElement.Load(LanguageHelper.ConfigEnglish3);
                LanguageHelper.RecuriseCheckControls(this, XEForm);
                XEForm.Save(LanguageHelper.ConfigEnglish3);
            }

            // Both points are stored before UpdateControlState runs, because the start and end
            // branches read them to prefill the text boxes.
            _startPoint = startPoint;
            _endPoint = endPoint;
            UpdateControlState((SetMode)mode);
        }

        /// <summary>
        /// 更改界面状态
        /// </summary>
        /// <param name="setMode"></param>
        private void UpdateControlState(SetMode setMode)
        {
            try
            {
                _setMode = setMode;

                switch (_setMode)
                {
                    case SetMode.SetStartPosition:
                        this.Text = LanguageHelper.GetText("T605", Global.CurrentLanguage.Logogram, "设置降落点");
                        if (Global.CurrentLanguage.ID == 0)
                        {
                            this.btn下一步.K_Text = "下一步";
                            groupBox1.Text = "方向点";
                        }
                        else
                        {
                            this.btn下一步.K_Text = "Next step";
                            groupBox1.Text = "Direction point";
                        }

                        btn上一步.Visible = false;
                        txt经度.Text = "";
                        txt纬度.Text = "";
                       
                        // A point is treated as unset when its Lat and Lng add up to 0. That
                        // blanks (0,0), and also a point like (10,-10), whose parts cancel out.
                        if (_startPoint != null && (_startPoint.Lat + _startPoint.Lng) != 0)
                        {
                            // Latitude goes into txt经度 and longitude into txt纬度, formatted to six
                            // decimals, so 22.5431 shows as "22.543100". AddCommandToQueue parses
                            // the two boxes back in this same order.
                            txt经度.Text = _startPoint.Lat.ToString("F6");
                            txt纬度.Text = _startPoint.Lng.ToString("F6");
                        }
                        break;
                    case SetMode.SetEndPosition:
                        this.Text = LanguageHelper.GetText("T605", Global.CurrentLanguage.Logogram, "设置降落点");
                        if (Global.CurrentLanguage.ID == 0)
                        {
                            this.btn下一步.K_Text = "确认";
                            groupBox1.Text = "降落点";
                        }
                        else
                        {
                            this.btn下一步.K_Text = "Affirm";
                            groupBox1.Text = "Land Point";
                        }

                        // The back button is visible only in the end step, the only state that
                        // btn上一步_Click acts on.
                        btn上一步.Visible = true;
                        txt经度.Text = "";
                        txt纬度.Text = "";
                       
                        if (_endPoint != null && (_endPoint.Lat + _endPoint.Lng) != 0)
                        {
                            txt经度.Text = _endPoint.Lat.ToString("F6");
                            txt纬度.Text = _endPoint.Lng.ToString("F6");
                        }
                        break;
                    case SetMode.SetGoHomePosition:
                        this.Text = LanguageHelper.GetText("T606", Global.CurrentLanguage.Logogram, "设置回家点");
                        if (Global.CurrentLanguage.ID == 0)
                        {
                            groupBox1.Text = "回家点";
                            this.btn下一步.K_Text = "确认";
                        }
                        else
                        {
                            groupBox1.Text = "Home Point";
                            this.btn下一步.K_Text = "Affirm";
                        }

                        // The home step never prefills the fields. It hides the file button and
                        // offers the aircraft-position button instead.
                        txt经度.Text = "";
                        txt纬度.Text = "";

                        btn上一步.Visible = false;
                        btn读取文件.Visible = false;
                        btn读取飞机位置.Visible = true;
                        break;
                    case SetMode.SetFallPosition:
                        this.Text = LanguageHelper.GetText("T605", Global.CurrentLanguage.Logogram, "设置降落点");
                        if (Global.CurrentLanguage.ID == 0)
                        {                            
                            groupBox1.Text = "降落点";
                            this.btn下一步.K_Text = "确认";
                        }
                        else
                        {                            
                            groupBox1.Text = "Direction Point";
                            this.btn下一步.K_Text = "Affirm";
                        }

                        txt经度.Text = "";
                        txt纬度.Text = "";

                        btn上一步.Visible = false;
                        btn读取文件.Visible = false;
                        btn读取飞机位置.Visible = true;
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Failures are only logged. The dialog stays in whatever partly updated state it
                // reached.
                LogError(ex);
            }
        }       
        #region//Log
        /// <summary>
        /// Each helper passes this form's type to LogHelper, so entries are tagged with
        /// FrmSetPosition.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmSetPosition), ex);
        }
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmSetPosition), msg);
        }
        private void LogShowError(Exception ex, string msg)
        {
            LogHelper.ShowError(typeof(FrmSetPosition), ex.ToString(), msg);
        }
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmSetPosition), msg);
        }
        #endregion
        /// <summary>
        /// 读取文件的内容
        /// </summary>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="Section">SECTION名称</param>
        /// <param name="key">关键字</param>
        /// <returns></returns>
        private string ContentValue(string strFilePath, string Section, string key)
        {
            try
            {
                // Returns an empty string when the section or key is absent or the file cannot be
                // read, because the default passed is "".
                return INIHelper.ReadString(strFilePath, Section, key, "");
            }
            catch (Exception ex)
            {
                // A read failure also yields "", just like a missing key. The text box then ends
                // up empty, and the next-step click returns early with no message.
                LogError(ex);
                return "";
            }

        }

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
      string def, StringBuilder retval, int size, string filePath);

        /// <summary>
        /// Going back re-runs the start step, which prefills from the _startPoint given to the
        /// constructor, not from the start point that was just queued.
        /// </summary>
        private void btn上一步_Click(object sender, EventArgs e)
        {
            try
            {
                switch (_setMode)
                {
                    case SetMode.SetStartPosition:
                        break;
                    case SetMode.SetEndPosition:
                        UpdateControlState(SetMode.SetStartPosition);
                        break;
                    case SetMode.SetGoHomePosition:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void btn下一步_Click(object sender, EventArgs e)
        {
            try
            {
                // When either field is empty or only whitespace, the click is ignored silently.
                // Text that is not a number gets past this check and is reported by
                // AddCommandToQueue instead.
                if (string.IsNullOrEmpty(txt经度.Text.Trim()) || string.IsNullOrEmpty(txt纬度.Text.Trim()))
                {
                    return;
                }

                switch (_setMode)
                {
                    // The dialog advances only when the command was actually queued. A parse
                    // failure keeps the start step open with its text intact.
                    case SetMode.SetStartPosition:
                        if (AddCommandToQueue())
                        {
                            UpdateControlState(SetMode.SetEndPosition);
                        }
                        break;
                    // The end, home and fall steps are final, so a successful queue closes the
                    // dialog.
                    case SetMode.SetEndPosition:
                        if (AddCommandToQueue())
                        {
                            this.Close();
                        }
                        break;
                    case SetMode.SetGoHomePosition:
                        if (AddCommandToQueue())
                        {
                            this.Close();
                        }
                        break;
                    case SetMode.SetFallPosition:
                        if (AddCommandToQueue())
                        {
                            this.Close();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void btn读取飞机位置_Click(object sender, EventArgs e)
        {
            try
            {
                // This copies the aircraft's current point from the main form's data1 as it
                // stands, with no check for an unset value.
                txt经度.Text = _frmMain.data1.CurPoint.Lat.ToString("F6");
                txt纬度.Text = _frmMain.data1.CurPoint.Lng.ToString("F6");
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void btn读取文件_Click(object sender, EventArgs e)
        {
            try
            {
                // The main form's topmost state is switched off while the file dialog is open. The
                // finally block restores it on every path, including an exception.
                _frmMain.SetShowFrom4TopMost(false);
                string FileNameExtract = "";
                System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
                openFile.Filter = "Landing Point File|*.lpt";

                // An empty configured folder is replaced with LandPoint under the startup
                // directory. That path is written back to the shared cache, so later dialogs reuse
                // it.
                if (GARTEMEX.Command.DataCache.DataCache.KDCASFilePath.KPathLandPoint == "")
                {
                    GARTEMEX.Command.DataCache.DataCache.KDCASFilePath.KPathLandPoint = Application.StartupPath + "\\LandPoint\\";
                }
                if (!System.IO.Directory.Exists(GARTEMEX.Command.DataCache.DataCache.KDCASFilePath.KPathLandPoint))
                {
                    System.IO.Directory.CreateDirectory(GARTEMEX.Command.DataCache.DataCache.KDCASFilePath.KPathLandPoint);
                }
                // The start step opens in the configured folder. The end step prefers the folder
                // of the last start file read in this dialog. Other modes keep the dialog's
                // default folder.
                switch (_setMode)
                {
                    case SetMode.SetStartPosition:
                        openFile.InitialDirectory = GARTEMEX.Command.DataCache.DataCache.KDCASFilePath.KPathLandPoint; ;                       
                        break;
                    case SetMode.SetEndPosition:
                        if (!string.IsNullOrEmpty(_lastReadPointStart))
                        {
                            openFile.InitialDirectory = _lastReadPointStart;
                        }
                        else
                        {
                            openFile.InitialDirectory = GARTEMEX.Command.DataCache.DataCache.KDCASFilePath.KPathLandPoint;
                        }
                        break;                    
                    default:
                        break;
                }

                // The dialog result is ignored. On cancel, FileName stays "", so the existence
                // check below skips the read.
                openFile.ShowDialog();
                FileNameExtract = openFile.FileName;

                openFile.Dispose();
                openFile = null;

                if (FileNameExtract != "" && System.IO.File.Exists(FileNameExtract))
                {
                    switch (_setMode)
                    {
                        case SetMode.SetStartPosition:
                            // The values are read from the "Landing Point" section and copied into
                            // the boxes unparsed. They are only validated when the user presses
                            // the next-step button.
                            string startLat = ContentValue(FileNameExtract, "Landing Point", "Start Lat");
                            string startLng = ContentValue(FileNameExtract, "Landing Point", "Start Lon");
                            txt经度.Text = startLat;
                            txt纬度.Text = startLng;
                            //记住上次打开的文件路径 降落结束点文件上次路径打开
                            _lastReadPointStart = System.IO.Path.GetDirectoryName(FileNameExtract);
                            break;
                        case SetMode.SetEndPosition:
                            // Reading the end keys leaves _lastReadPointStart unchanged, so the
                            // remembered folder is always the one from the last start file.
                            string endLat = ContentValue(FileNameExtract, "Landing Point", "End Lat");
                            string endLng = ContentValue(FileNameExtract, "Landing Point", "End Lon");
                            txt经度.Text = endLat;
                            txt纬度.Text = endLng;
                            break;
                        case SetMode.SetGoHomePosition:
                            break;
                        default:
                            break;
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

        /// <summary>
        /// Parses both boxes, updates the matching position on the main form, serializes a
        /// SetHomeLandPos into a memory stream and enqueues the bytes. It returns true only after
        /// the enqueue. Parse failures and exceptions both return false.
        /// </summary>
        private bool AddCommandToQueue()
        {
            try
            {
                double lat, lng;
                // Both values are parsed with the current culture. This matches the
                // culture-dependent ToString("F6") used to fill the boxes, so prefilled text
                // parses back.
                if (double.TryParse(txt经度.Text.Trim(), out lat) &&
                    double.TryParse(txt纬度.Text.Trim(), out lng))
                {

                    // The serializer writes into this 4096-byte cache through its IStream view.
                    GARTEMEX.Common.Stream.MyCacheStream mCache = new GARTEMEX.Common.Stream.MyCacheStream(4096);

                    GARTEMEX.Common.Stream.IStream mStream = mCache;

                    GARTEMEX.Command.SerializationAbout.SetHomeLandPos setpos = new GARTEMEX.Command.SerializationAbout.SetHomeLandPos();

                    setpos.mPosition = new PointLatLng((double)lat, (double)lng);
                  
                    string cmdName = "";

                    switch (_setMode)
                    {
                        case SetMode.SetStartPosition:
                            setpos.mHomeLand = GARTEMEX.Command.SerializationAbout.SetHomeLandPos.HomeLand.LandStart;                           
                            // The main form's state and display change before serialization. If
                            // serialization throws, the map already shows the new point, but the
                            // method returns false.
                            _frmMain.LandStartPosCurrent = setpos.mPosition;
                            _frmMain.ShowLandPosCurrent();

                            setpos.mHeight = 0;
                            cmdName = LanguageHelper.GetText("T877", Global.CurrentLanguage.Logogram, "设置降落起始点");
                            break;
                        case SetMode.SetEndPosition:                                           
                            setpos.mHomeLand = GARTEMEX.Command.SerializationAbout.SetHomeLandPos.HomeLand.LandEnd;
                            _frmMain.LandEndPosCurrent = setpos.mPosition;
                            _frmMain.ShowLandPosCurrent();

                            // After the end point is set, the map is recentered on the landing
                            // start point rather than on the end point.
                            _frmMain.SetGMapPosition(_frmMain.LandStartPosCurrent);

                            setpos.mHeight = 0;
                            cmdName = LanguageHelper.GetText("T878", Global.CurrentLanguage.Logogram, "设置降落结束点");
                            break;
                        case SetMode.SetGoHomePosition:                      
                            setpos.mHomeLand = GARTEMEX.Command.SerializationAbout.SetHomeLandPos.HomeLand.HOME;                            
                            _frmMain.HomePosCurrent = setpos.mPosition;
                            _frmMain.AddHome(_frmMain.HomePosCurrent);
                            _frmMain.SetGMapPosition(_frmMain.HomePosCurrent);

                            setpos.mHeight = 0;
                            cmdName = LanguageHelper.GetText("T879", Global.CurrentLanguage.Logogram, "设置回家点");
                            break;
                        case SetMode.SetFallPosition:
                            // The fall step sends the same LandStart tag as the start step. Only
                            // the position and the command name differ, while the value shown
                            // locally is stored in FallPosCurrent.
                            setpos.mHomeLand = GARTEMEX.Command.SerializationAbout.SetHomeLandPos.HomeLand.LandStart;
                            _frmMain.FallPosCurrent = setpos.mPosition;
                            _frmMain.ShowFallPosCurrent();
                            setpos.mHeight = 0;
                            cmdName = LanguageHelper.GetText("T605", Global.CurrentLanguage.Logogram, "设置降落点");
                            break;

                        default:
                            break;
                    }
                    setpos.serialization(ref mStream);


                    // Only the first mCache.Length bytes are copied, so the queued array is
                    // exactly as long as the serialized command.
                    byte[] buf = mCache.getBuffer();
                    byte[] newbuf = new byte[mCache.Length];
                    System.Buffer.BlockCopy(buf, 0, newbuf, 0, mCache.Length);

                    //加入命令权列队
                    _frmMain.SPManage.AddCMDToQueue(newbuf, 193, 1, cmdName);
                    mStream.close();
                    mStream = null;
                    setpos = null;
                    return true;
                }
                else
                {                   
                    // On invalid input an info message is shown and the method returns false, so
                    // the caller keeps the dialog in its current step.
                    string strAsk = LanguageHelper.GetText("T040", Global.CurrentLanguage.Logogram, "输入格式不正确");
                    PublicMothod.KShowMsg("", strAsk, KDialogIcons.Info, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// 鼠标点击地图时触发
        /// </summary>
        /// <param name="point"></param>
        public void MouseClickMap(PointLatLng point)
        {
            try
            {
                // Clicks that arrive before the handle exists, or after it is gone, are dropped.
                // BeginInvoke would need a window handle to post to.
                if (this.IsHandleCreated)
                {
                    // The clicked point passes through the main form's PointLatLngDevOffset before
                    // it is shown, so the boxes hold the adjusted coordinates.
                    point = _frmMain.PointLatLngDevOffset(point);
                    // Map clicks may arrive from another thread. BeginInvoke posts the update to
                    // the UI thread without waiting, and the lambda captures the already adjusted
                    // point.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                            {
                                txt经度.Text = point.Lat.ToString("f6");
                                txt纬度.Text = point.Lng.ToString("f6");
                            }));
                    }
                    else
                    {
                        txt经度.Text = point.Lat.ToString("f6");
                        txt纬度.Text = point.Lng.ToString("f6");
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The fields that refer to the main form
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and styling. The caption and button texts set here are replaced later by
        /// the language packet and by UpdateControlState. The file button lives inside groupBox1,
        /// beside the second text box.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn下一步 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel2 = new GARTEMEX.UI.KControls.KLabel();
            this.txt经度 = new GARTEMEX.UI.KControls.KTextBox();
            this.txt纬度 = new GARTEMEX.UI.KControls.KTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn读取文件 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn读取飞机位置 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn上一步 = new GARTEMEX.UI.KControls.KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.btn下一步)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取文件)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取飞机位置)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn上一步)).BeginInit();
            this.SuspendLayout();
            // 
            // btn下一步
            // 
            this.btn下一步.K_BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.btn下一步.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn下一步.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn下一步.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn下一步.K_ChangeSize = 2F;
            this.btn下一步.K_Checked = false;
            this.btn下一步.K_ClickIsChangeCheckState = true;
            this.btn下一步.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn下一步.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn下一步.K_ForeColor = System.Drawing.Color.Black;
            this.btn下一步.K_IsCheckButton = false;
            this.btn下一步.K_IsShowBorder = true;
            this.btn下一步.K_MouseDownIsChangeColor = true;
            this.btn下一步.K_Radiuse = 3F;
            this.btn下一步.K_Text = "下一步";
            this.btn下一步.K_TextNoCheck = "";
            this.btn下一步.Location = new System.Drawing.Point(245, 178);
            this.btn下一步.Name = "btn下一步";
            this.btn下一步.Size = new System.Drawing.Size(80, 32);
            this.btn下一步.TabIndex = 6;
            this.btn下一步.TabStop = false;
            this.btn下一步.Click += new System.EventHandler(this.btn下一步_Click);
            // 
            // kLabel1
            // 
            this.kLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabel1.Location = new System.Drawing.Point(6, 40);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(77, 19);
            this.kLabel1.TabIndex = 8;
            this.kLabel1.Text = "纬度：";
            this.kLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // kLabel2
            // 
            this.kLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabel2.Location = new System.Drawing.Point(6, 82);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(77, 19);
            this.kLabel2.TabIndex = 9;
            this.kLabel2.Text = "经度：";
            this.kLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt经度
            // 
            this.txt经度.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt经度.Location = new System.Drawing.Point(89, 37);
            this.txt经度.Name = "txt经度";
            this.txt经度.Size = new System.Drawing.Size(170, 25);
            this.txt经度.TabIndex = 10;
            // 
            // txt纬度
            // 
            this.txt纬度.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt纬度.Location = new System.Drawing.Point(89, 79);
            this.txt纬度.Name = "txt纬度";
            this.txt纬度.Size = new System.Drawing.Size(170, 25);
            this.txt纬度.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt纬度);
            this.groupBox1.Controls.Add(this.txt经度);
            this.groupBox1.Controls.Add(this.btn读取文件);
            this.groupBox1.Controls.Add(this.kLabel1);
            this.groupBox1.Controls.Add(this.kLabel2);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 129);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方向点";
            // 
            // btn读取文件
            // 
            this.btn读取文件.K_BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.btn读取文件.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn读取文件.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn读取文件.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn读取文件.K_ChangeSize = 2F;
            this.btn读取文件.K_Checked = false;
            this.btn读取文件.K_ClickIsChangeCheckState = true;
            this.btn读取文件.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn读取文件.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn读取文件.K_ForeColor = System.Drawing.Color.Black;
            this.btn读取文件.K_IsCheckButton = false;
            this.btn读取文件.K_IsShowBorder = true;
            this.btn读取文件.K_MouseDownIsChangeColor = true;
            this.btn读取文件.K_Radiuse = 3F;
            this.btn读取文件.K_Text = "...";
            this.btn读取文件.K_TextNoCheck = "";
            this.btn读取文件.Location = new System.Drawing.Point(269, 79);
            this.btn读取文件.Name = "btn读取文件";
            this.btn读取文件.Size = new System.Drawing.Size(32, 25);
            this.btn读取文件.TabIndex = 12;
            this.btn读取文件.TabStop = false;
            this.btn读取文件.Click += new System.EventHandler(this.btn读取文件_Click);
            // 
            // btn读取飞机位置
            // 
            this.btn读取飞机位置.K_BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.btn读取飞机位置.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn读取飞机位置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn读取飞机位置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn读取飞机位置.K_ChangeSize = 2F;
            this.btn读取飞机位置.K_Checked = false;
            this.btn读取飞机位置.K_ClickIsChangeCheckState = true;
            this.btn读取飞机位置.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn读取飞机位置.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn读取飞机位置.K_ForeColor = System.Drawing.Color.Black;
            this.btn读取飞机位置.K_IsCheckButton = false;
            this.btn读取飞机位置.K_IsShowBorder = true;
            this.btn读取飞机位置.K_MouseDownIsChangeColor = true;
            this.btn读取飞机位置.K_Radiuse = 3F;
            this.btn读取飞机位置.K_Text = "读取飞机位置";
            this.btn读取飞机位置.K_TextNoCheck = "";
            this.btn读取飞机位置.Location = new System.Drawing.Point(12, 178);
            this.btn读取飞机位置.Name = "btn读取飞机位置";
            this.btn读取飞机位置.Size = new System.Drawing.Size(100, 32);
            this.btn读取飞机位置.TabIndex = 13;
            this.btn读取飞机位置.TabStop = false;
            this.btn读取飞机位置.Click += new System.EventHandler(this.btn读取飞机位置_Click);
            // 
            // btn上一步
            // 
            this.btn上一步.K_BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.btn上一步.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn上一步.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn上一步.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn上一步.K_ChangeSize = 2F;
            this.btn上一步.K_Checked = false;
            this.btn上一步.K_ClickIsChangeCheckState = true;
            this.btn上一步.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn上一步.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn上一步.K_ForeColor = System.Drawing.Color.Black;
            this.btn上一步.K_IsCheckButton = false;
            this.btn上一步.K_IsShowBorder = true;
            this.btn上一步.K_MouseDownIsChangeColor = true;
            this.btn上一步.K_Radiuse = 3F;
            this.btn上一步.K_Text = "上一步";
            this.btn上一步.K_TextNoCheck = "";
            this.btn上一步.Location = new System.Drawing.Point(148, 178);
            this.btn上一步.Name = "btn上一步";
            this.btn上一步.Size = new System.Drawing.Size(80, 32);
            this.btn上一步.TabIndex = 14;
            this.btn上一步.TabStop = false;
            this.btn上一步.Click += new System.EventHandler(this.btn上一步_Click);
            // 
            // FrmSetPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 220);
            this.Controls.Add(this.btn上一步);
            this.Controls.Add(this.btn读取飞机位置);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn下一步);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "FrmSetPosition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置降落点";
            this.Controls.SetChildIndex(this.btn下一步, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btn读取飞机位置, 0);
            this.Controls.SetChildIndex(this.btn上一步, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btn下一步)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取文件)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取飞机位置)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn上一步)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The owning main form, used for the map display, the aircraft data, the stored positions
        /// and the SPManage command queue.
        /// </summary>
        FrmMain _frmMain = null;
        /// <summary>
        /// _startPoint and _endPoint are only read for prefilling and are never reassigned after
        /// the constructor.
        /// </summary>
        private PointLatLng _startPoint;
        private PointLatLng _endPoint;
        /// <summary>
        /// The current step. It is assigned only in UpdateControlState, and every button handler
        /// branches on it.
        /// </summary>
        private SetMode _setMode;
        /// <summary>
        /// The folder of the last start-point file read. It stays null until one is read and is
        /// used as the end step's initial directory.
        /// </summary>
        private string _lastReadPointStart = null;

        private System.ComponentModel.IContainer components = null;
        private GARTEMEX.UI.KControls.KButtonPicture btn下一步;
        private GARTEMEX.UI.KControls.KLabel kLabel1;
        private GARTEMEX.UI.KControls.KLabel kLabel2;
        /// <summary>
        /// txt经度 holds the latitude text and txt纬度 the longitude text throughout this form.
        /// </summary>
        private GARTEMEX.UI.KControls.KTextBox txt经度;
        private GARTEMEX.UI.KControls.KTextBox txt纬度;
        private System.Windows.Forms.GroupBox groupBox1;
        private GARTEMEX.UI.KControls.KButtonPicture btn读取文件;
        private GARTEMEX.UI.KControls.KButtonPicture btn读取飞机位置;
        private GARTEMEX.UI.KControls.KButtonPicture btn上一步;
    }
}
