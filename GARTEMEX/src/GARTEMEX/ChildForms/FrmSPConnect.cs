/*
 * Lets the user choose a serial port name and a baud rate, then hands the main form's serial
 * manager a new SerialPort set to that choice. Each time the dialog is shown, the port list is
 * rebuilt from SerialPort.GetPortNames with duplicates removed, and two baud rates are offered. A
 * background worker can probe each port in turn at 19200 baud, collecting received bytes until the
 * pair 0xA5 0x5A appears. The shared _indexSerialPort and IsCorrectSerialPort fields then tell the
 * completion handler which entry to select. Cancel, Connect and a manual port pick all request
 * cancellation of that probe, and the constructor applies language text to the controls from an
 * XML file.
 */
using GARTEMEX.Command;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.WTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;


namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 串口连接窗口
    /// </summary>
    public class FrmSPConnect : KFrmBaseChild
    {
        /// <summary>
        /// Position in _arraySerialPortName of the port being probed. DoWork advances it after a
        /// failed port and sets it to -1 on cancellation; the progress and completion handlers
        /// select the list entry at this index only when it is within range.
        /// </summary>
        private int _indexSerialPort = 0;                                    //串口下标,自动匹配串口
        private FrmMain _frmMain;                                            //主窗体
        /// <summary>
        /// One port object, created in DoWork and reused for every candidate name.
        /// RunWorkerCompleted closes and disposes it.
        /// </summary>
        private SerialPort _serialPort = null;                               //预扫描串口
        private string[] _arraySerialPortName;                               //串口集合名称
        /// <summary>
        /// Marked volatile because the receive handler sets it, possibly from the port's event
        /// thread, while the probe loop polls it.
        /// </summary>
        public volatile bool IsCorrectSerialPort = false;                    //是否找到串口
        /// <summary>
        /// Cap on each read in the receive handler. For example, with 5000 bytes waiting, 4096 are
        /// read now and the remaining 904 on a later call.
        /// </summary>
        private const int SerialPortMaxRecvLen = 4096;										   //串口最大接收字符
        /// <summary>
        /// Backing list that FrmSPConnect_Shown assigns to the port combo. It is cleared on every
        /// show and every refresh.
        /// </summary>
        List<ItemCollection> items = new List<ItemCollection>();
        private Panel panel1;
        private GARTEMEX.UI.KControls.KLabel lblCOMName;
        private GARTEMEX.UI.KControls.KLabel lblPass;
        private KTextBox txt密码;
        private KButtonPicture btn取消;
        private KButtonPicture btn连接;
        private ComboBox cbo串口名称;
        private CheckBox chk记住密码;
        private KButtonPicture btn刷新串口;
        private BackgroundWorker bgw串口检测;
        private Wcombox wcbo串口名称;
        /// <summary>
        /// Bytes collected from the port under probe. It is replaced with a fresh instance after
        /// each failed port, so bytes from one port cannot complete a marker on the next.
        /// </summary>
        private TelemetryDataBase _AnalysisSPData = new TelemetryDataBase();//串口数据缓存
        private volatile bool _isUpdating = false;									            //是否正在升级OSD中
        private GARTEMEX.UI.KControls.KLabel lblBaudRate;
        private Wcombox wcboBaudRate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造初始化
        /// </summary>
        public FrmSPConnect(FrmMain frmMain)
        :base()
        {
            // Must come before the language update below, because that update walks the controls
            // this call creates.
            InitializeComponent();//初始化创建控件(禁止删除)
            try
            {
                _frmMain = frmMain;
                this.Text = LanguageHelper.GetText("T607", Global.CurrentLanguage.Logogram, "连接");//连接
                // Runs before XElement.Load, which throws if the file is absent.
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
                XElement root = XElement.Load(LanguageHelper.ConfigEnglish3);

                // Applies translated text for the current language to this form and its child
                // controls, starting at depth 0.
                LanguageHelper.RecuriseUpdateControls(this, root, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
                // Persists whatever the update call wrote into root back to the same file.
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    root.Save(LanguageHelper.ConfigEnglish3);
                }
                if (LanguageHelper.CurrentRunIsExtractText)
                {
                    // The file is loaded again so the check works on the contents just saved
                    // above, not on the earlier tree.
                    XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
                    XElement newRoot = XElement.Load(LanguageHelper.ConfigEnglish3);
                    { LanguageHelper.RecuriseCheckControls(this, newRoot); }
                    newRoot.Save(LanguageHelper.ConfigEnglish3);
                }
            }
            catch (Exception ex)
            { LogError(ex); }
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSPConnect_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { LogError(ex); }
        }

        private void FrmSPConnect_Shown(object sender, EventArgs e)
        {
            try
            {
                // Hides the close button, so the dialog is left through Cancel or Connect; both
                // set DialogResult and stop the probe.
                this.K_IsShowCloseButton = false;
                _indexSerialPort = 0;
                IsCorrectSerialPort = false;
                // The shared list is attached and then cleared, so showing the dialog again does
                // not repeat entries.
                wcbo串口名称.K_Items = items;
                wcbo串口名称.K_Items.Clear();
                this.wcbo串口名称.SelectedIndex = -1;
                // Connect stays disabled until a port is picked by hand or the probe finishes.
                this.btn连接.Enabled = false;
                _arraySerialPortName = SerialPort.GetPortNames();
                // Removes duplicate names while keeping the first-seen order. For example, {COM3,
                // COM3, COM4} becomes COM3, COM4.
                List<string> list = new List<string>();                    
                foreach (string name in _arraySerialPortName)
                {
                    if (list == null || !list.Contains(name))
                    {
                        list.Add(name);
                    }
                }
                foreach (string name in list)
                {
                    // Every port gets Value 0; the port is identified by its Text, which
                    // btn连接_Click reads back.
                    wcbo串口名称.K_Items.Add(new ItemCollection()
                    {
                        Text = name,
                        Value = 0
                    });
                }

                // Rebuilt on every show. The Text of each entry must be numeric because Connect
                // parses it with int.Parse.
                wcboBaudRate.K_Items = new List<ItemCollection>();
                wcboBaudRate.K_Items.Add(new ItemCollection()
                {
                    Text = "57600",
                    Value = 57600
                });
                wcboBaudRate.K_Items.Add(new ItemCollection()
                {
                    Text = "115200",
                    Value = 115200
                });

                // Index 0 makes 57600 the default.
                wcboBaudRate.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #region 输出日志文件=====
        /// <summary>
        /// 错误日志
        /// </summary>
        /// <param name="ex"></param>
        private void LogError(Exception ex)
        {
            // These helpers tag each log entry with this form's type.
            LogHelper.Error(typeof(FrmSPConnect), ex);
        }
        /// <summary>
        /// 错误日志
        /// </summary>
        /// <param name="msg"></param>
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmSPConnect), msg);
        }
        /// <summary>
        /// 错误日志+弹窗
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="msg"></param>
        private void LogShowError(Exception ex, string msg)
        {
            // Passes the full exception text, including the stack trace, together with msg.
            LogHelper.ShowError(typeof(FrmSPConnect), ex.ToString(), msg);
        }
        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="msg"></param>
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmSPConnect), msg);
        }

        /// <summary>
        /// 用户信息读取
        /// </summary>        
        private string ReadUserInfo(string fileName = "")
        {
            // Uses "data.bin", relative to the working directory, unless fileName is given.
            // OpenOrCreate means a read on a missing file creates it empty. Returns "" for an
            // empty file and null on any error, so callers must tell these apart.
            try
            {
                string result = "";
                string storageFileName = "data.bin";
                if (fileName != "")
                {
                    storageFileName = fileName;
                }

                FileStream fs = new FileStream(storageFileName, FileMode.OpenOrCreate);
                if (fs.Length > 0)
                {
                    BinaryReader br = new BinaryReader(fs);
                    // Reads the length-prefixed string that BinaryWriter.Write(string) in
                    // WriteUserInfo produces.
                    result = br.ReadString();
                }
                fs.Close();
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FrmSPConnect), ex);
                return null;
            }
        }

        /// <summary>
        /// 用户信息保存
        /// </summary>        
        private bool WriteUserInfo(string info, string fileName = "")
        {
            try
            {
                string storageFileName = "data.bin";
                if (fileName != "")
                {
                    storageFileName = fileName;
                }
                // OpenOrCreate does not truncate, so a shorter value leaves old bytes after it.
                // Writing "abcdef" and then "xy" leaves the prefix 2, then "xy", then "cdef";
                // ReadString still returns "xy" because it reads only as many bytes as the prefix
                // says.
                FileStream fs = new FileStream(storageFileName, FileMode.OpenOrCreate);
                BinaryWriter bw = new BinaryWriter(fs);
                // Null is stored as an empty string, so a later read returns "".
                bw.Write(info ?? "");
                bw.Flush();
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FrmSPConnect), ex);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// 关闭串口(外部不要调用) 
        /// </summary>
        private void SerialPortClose()
        {
            // The guard makes repeated calls, and calls before the first Open, harmless. Both
            // buffers are discarded before Close.
            if (_serialPort != null && _serialPort.IsOpen)
            {
                _serialPort.DiscardOutBuffer();
                _serialPort.DiscardInBuffer();//清空缓存数据
                _serialPort.Close();
            }
        }

        /// <summary>
        /// 串口数据接收区,不要直接调用
        /// </summary>
        private void SerialPortReceivedMsg(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Serializes reads between the DataReceived event thread and the direct call from
                // the DoWork polling loop.
                lock (_serialPort)
                {
                    // Takes the smaller of the waiting byte count and SerialPortMaxRecvLen.
                    int ln = _serialPort.BytesToRead > SerialPortMaxRecvLen ? SerialPortMaxRecvLen : _serialPort.BytesToRead;//当前读取字符数
                    if (ln > 0)
                    {
                        byte[] buff = new byte[ln];
                        _serialPort.Read(buff, 0, ln);

                        // Holds the cache steady while it is written and scanned.
                        lock (_AnalysisSPData.BufferCache)
                        {
                            _AnalysisSPData.Write(buff, buff.Length);
                            // Rescans the whole cached buffer after each write, comparing every
                            // byte with the one before it. A pair split across two reads, such as
                            // 0xA5 ending one read and 0x5A starting the next, can still match
                            // once both halves are cached.
                            for (int i = 1; i < _AnalysisSPData.BufferLen; i++)
                            {
                                if (_AnalysisSPData.BufferCache[i - 1] == 0xA5 && _AnalysisSPData.BufferCache[i] == 0x5A)
                                {
                                    IsCorrectSerialPort = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec) { 
                // Errors are logged only after a match, so read failures on unrelated ports during
                // probing stay silent.
                if(IsCorrectSerialPort) LogError(ec);
            }
        }

        /// <summary>
        /// 连接按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn连接_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops a running probe so it does not keep opening ports while the choice is
                // taken.
                if (this.bgw串口检测.IsBusy)
                {
                    this.bgw串口检测.CancelAsync();
                }

                // With no port or no baud rate, it returns with DialogResult unchanged and the
                // dialog stays open.
                if (string.IsNullOrEmpty(wcbo串口名称.K_Text.Trim()))
                {
                    return;
                }

                if (string.IsNullOrEmpty(wcboBaudRate.K_Text.Trim()))
                {
                    return;
                }

                // Only the name and baud rate are set, and the port is not opened here. Every
                // other setting keeps its SerialPort default.
                _frmMain.SPManage.KSerialPort = new SerialPort();
                _frmMain.SPManage.KSerialPort.PortName = wcbo串口名称.K_Text.Trim();
                // "115200" becomes 115200. Non-numeric text throws and is reported by the catch
                // below.
                _frmMain.SPManage.KSerialPort.BaudRate = int.Parse(wcboBaudRate.K_Text.Trim());

                // In a modal dialog, setting DialogResult closes the form and returns this value
                // to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogError(ex);
                PublicMothod.KShowMsg("", ex.Message, KDialogIcons.Info, false);
            }
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn刷新_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh is ignored while the probe is running, so the list is not rebuilt under
                // the worker.
                if (!this.bgw串口检测.IsBusy)
                {
                    _indexSerialPort = 0;
                    IsCorrectSerialPort = false;
                    wcbo串口名称.K_Items.Clear();
                    this.wcbo串口名称.SelectedIndex = -1;
                    // The text is cleared too because Connect reads K_Text, not the selection.
                    wcbo串口名称.K_Text = "";
                    this.btn连接.Enabled = false;
                    _arraySerialPortName = SerialPort.GetPortNames();
                    List<string> list = new List<string>();                    
                    foreach (string name in _arraySerialPortName)
                    {
                        if (list == null || !list.Contains(name))
                        {
                            list.Add(name);
                        }
                    }

                    foreach (string name in list)
                    {
                        wcbo串口名称.K_Items.Add(new ItemCollection()
                        {
                            Text = name,
                            Value = 0
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn取消_Click(object sender, EventArgs e)
        {
            if (this.bgw串口检测.IsBusy)
            {
                this.bgw串口检测.CancelAsync();
            }

            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 串口扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw串口检测_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Cancellation is checked before each blocking step. A value of -1 tells the
                // completion handler not to select anything.
                if (bgw串口检测.CancellationPending) { _indexSerialPort = -1;return; }

                // The event handler is attached once; the same object then serves every port name
                // in turn.
                _serialPort = new SerialPort();
                _serialPort.BaudRate = 19200;
                _serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPortReceivedMsg);

                // Runs until a port matches or every name has been tried. With no match, the index
                // ends equal to the array length, so no entry is selected afterwards.
                while (_arraySerialPortName != null && _indexSerialPort < _arraySerialPortName.Length)
                {
                    if (bgw串口检测.CancellationPending) { _indexSerialPort = -1; return; }

                    //关闭串口
                    SerialPortClose();
                    if (bgw串口检测.CancellationPending) { _indexSerialPort = -1; return; }

                    _serialPort.PortName = _arraySerialPortName[_indexSerialPort];
                    _serialPort.BaudRate = 19200;
                    //启动串口                                            
                    try
                    {
                        // A port that fails to open, for example one that is busy, is skipped with
                        // a fresh buffer.
                        _serialPort.Open();
                    }
                    catch (Exception ex)
                    {
                        LogError(ex);
                        _indexSerialPort++;
                        _AnalysisSPData = new TelemetryDataBase();//清空数据缓存
                        continue;
                    }

                    if (bgw串口检测.CancellationPending) { _indexSerialPort = -1;return; }
                    //延时查找
                    DateTime dtNow = DateTime.Now;
                    // Listens on each port for about 1380 ms. Three ports that never match take
                    // roughly 4.1 s in total.
                    while ((DateTime.Now - dtNow).TotalMilliseconds < 1380)
                    {
                        if (bgw串口检测.CancellationPending) { _indexSerialPort = -1;return; }
                        // Mono's SerialPort never raises DataReceived: the waiting bytes are
                        // handed to the handler from here.
                        if (_serialPort.BytesToRead > 0) SerialPortReceivedMsg(_serialPort, null);
                        if (IsCorrectSerialPort)
                        {
                            // Returns with the port still open and the index on the match;
                            // RunWorkerCompleted closes the port and selects that entry.
                            return;
                        }
                    }

                    // When the time runs out without a marker, the next port starts with an empty
                    // buffer.
                    if (!IsCorrectSerialPort)
                    {
                        _indexSerialPort++;
                        _AnalysisSPData = new TelemetryDataBase();//清空数据缓存
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }


        }

        /// <summary>
        /// Progress code 1 adds the port name carried in UserState, and code 2 selects the entry at
        /// the current index when it is valid.
        /// </summary>
        private void bgw串口检测_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                switch (e.ProgressPercentage)
                {
                    case 1:
                        wcbo串口名称.K_Items.Add(new ItemCollection()
                        {
                            Text = e.UserState as string,
                            Value = 0
                        });
                        break;
                    case 2:
                        if (wcbo串口名称.K_Items.Count > _indexSerialPort && _indexSerialPort > -1)
                        {
                            wcbo串口名称.SelectedIndex = _indexSerialPort;
                        }
                        break;
                }
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// The finally block enables Connect even when closing or selecting fails.
        /// </summary>
        private void bgw串口检测_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    //关闭串口
                    SerialPortClose();
                    // The probe port is disposed once the worker is done; DoWork creates a new one
                    // on its next run.
                    _serialPort.Dispose();
                    if (wcbo串口名称.K_Items.Count > _indexSerialPort && _indexSerialPort > -1)
                    {
                        wcbo串口名称.SelectedIndex = _indexSerialPort;
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.btn连接.Enabled = true;
            }
        }


        private void txt密码_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter acts as a Connect click. Passing null is fine because btn连接_Click does
                    // not use its arguments.
                    btn连接_Click(null, null);
                }
            }
            catch (Exception ex) { LogError(ex); }
        }

        private void cbo串口名称_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                }
            }
            catch (Exception ex) { LogError(ex); }
        }

        private void cbo串口名称_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A manual pick stops the probe so the completion handler does not override the
                // user's choice, and it enables Connect.
                bgw串口检测.CancelAsync();
                this.btn连接.Enabled = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void wcbo串口名称_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // Does the same for the custom combo: stops the probe and enables Connect.
                bgw串口检测.CancelAsync();
                this.btn连接.Enabled = true;
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes components when called with disposing set.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 创建控件
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSPConnect));
            this.panel1 = new Panel();
            this.lblCOMName = new GARTEMEX.UI.KControls.KLabel();
            this.lblPass = new GARTEMEX.UI.KControls.KLabel();
            this.txt密码 = new KTextBox();
            this.btn取消 = new KButtonPicture();
            this.btn连接 = new KButtonPicture();
            this.cbo串口名称 = new ComboBox();
            this.chk记住密码 = new CheckBox();
            this.btn刷新串口 = new KButtonPicture();
            this.bgw串口检测 = new BackgroundWorker();
            this.wcbo串口名称 = new Wcombox();
            this.lblBaudRate = new GARTEMEX.UI.KControls.KLabel();
            this.wcboBaudRate = new Wcombox();
            ((ISupportInitialize)(this.btn取消)).BeginInit();
            ((ISupportInitialize)(this.btn连接)).BeginInit();
            ((ISupportInitialize)(this.btn刷新串口)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel1.Location = new Point(75, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(200, 48);
            this.panel1.TabIndex = 7;
            this.panel1.Visible = false;
            // 
            // lblCOMName
            // 
            this.lblCOMName.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblCOMName.ForeColor = Color.White;
            this.lblCOMName.Location = new Point(70, 63);
            this.lblCOMName.Name = "lblCOMName";
            this.lblCOMName.Size = new Size(55, 19);
            this.lblCOMName.TabIndex = 8;
            this.lblCOMName.Text = "COM：";
            this.lblCOMName.TextAlign = ContentAlignment.TopRight;
            // 
            // lblPass
            // 
            this.lblPass.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPass.ForeColor = Color.White;
            this.lblPass.Location = new Point(25, 105);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new Size(100, 19);
            this.lblPass.TabIndex = 9;
            this.lblPass.Text = "密码：";
            this.lblPass.TextAlign = ContentAlignment.TopRight;
            this.lblPass.Visible = false;
            // 
            // txt密码
            // 
            this.txt密码.BackColor = Color.FromArgb(28, 28, 28);
            this.txt密码.BorderStyle = BorderStyle.None;
            this.txt密码.Font = new Font("微软雅黑", 14F);
            this.txt密码.ForeColor = Color.White;
            this.txt密码.Location = new Point(127, 103);
            this.txt密码.Name = "txt密码";
            this.txt密码.PasswordChar = '*';
            this.txt密码.Size = new Size(227, 25);
            this.txt密码.TabIndex = 1;
            this.txt密码.Visible = false;
            this.txt密码.KeyDown += new KeyEventHandler(this.txt密码_KeyDown);
            // 
            // btn取消
            // 
            this.btn取消.K_BackColor = Color.FromArgb(60, 60, 60);
            this.btn取消.K_BackColorChecked = Color.FromArgb(0, 77, 122);
            this.btn取消.K_BackColorMouseDown = Color.FromArgb(100, 60, 60, 60);
            this.btn取消.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn取消.K_ChangeSize = 2F;
            this.btn取消.K_Checked = false;
            this.btn取消.K_ClickIsChangeCheckState = true;
            this.btn取消.K_ColorBorder = Color.FromArgb(114, 114, 114);
            this.btn取消.K_Font = new Font("微软雅黑", 14F);
            this.btn取消.K_ForeColor = Color.White;
            this.btn取消.K_ImageLocation = new Point(0, 0);
            this.btn取消.K_ImageSize = new Size(0, 0);
            this.btn取消.K_IsCheckButton = false;
            this.btn取消.K_IsShowBorder = false;
            this.btn取消.K_MouseDownIsChangeColor = false;
            this.btn取消.K_Radiuse = 3F;
            this.btn取消.K_Text = "取消";
            this.btn取消.K_TextNoCheck = "";
            this.btn取消.Location = new Point(84, 180);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(100, 36);
            this.btn取消.TabIndex = 12;
            this.btn取消.TabStop = false;
            this.btn取消.TipDelay = 500;
            this.btn取消.TipMessage = null;
            this.btn取消.Click += new EventHandler(this.btn取消_Click);
            // 
            // btn连接
            // 
            this.btn连接.K_BackColor = Color.FromArgb(0, 108, 177);
            this.btn连接.K_BackColorChecked = Color.FromArgb(0, 77, 122);
            this.btn连接.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
            this.btn连接.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn连接.K_ChangeSize = 2F;
            this.btn连接.K_Checked = false;
            this.btn连接.K_ClickIsChangeCheckState = true;
            this.btn连接.K_ColorBorder = Color.FromArgb(114, 114, 114);
            this.btn连接.K_Font = new Font("微软雅黑", 14F);
            this.btn连接.K_ForeColor = Color.White;
            this.btn连接.K_ImageLocation = new Point(0, 0);
            this.btn连接.K_ImageSize = new Size(0, 0);
            this.btn连接.K_IsCheckButton = false;
            this.btn连接.K_IsShowBorder = false;
            this.btn连接.K_MouseDownIsChangeColor = false;
            this.btn连接.K_Radiuse = 3F;
            this.btn连接.K_Text = "连接";
            this.btn连接.K_TextNoCheck = "";
            this.btn连接.Location = new Point(285, 180);
            this.btn连接.Name = "btn连接";
            this.btn连接.Size = new Size(100, 36);
            this.btn连接.TabIndex = 13;
            this.btn连接.TabStop = false;
            this.btn连接.TipDelay = 500;
            this.btn连接.TipMessage = null;
            this.btn连接.Click += new EventHandler(this.btn连接_Click);
            // 
            // cbo串口名称
            // 
            this.cbo串口名称.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo串口名称.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbo串口名称.FormattingEnabled = true;
            this.cbo串口名称.Location = new Point(285, 37);
            this.cbo串口名称.Name = "cbo串口名称";
            this.cbo串口名称.Size = new Size(148, 27);
            this.cbo串口名称.TabIndex = 0;
            this.cbo串口名称.Visible = false;
            this.cbo串口名称.SelectedIndexChanged += new EventHandler(this.cbo串口名称_SelectedIndexChanged);
            this.cbo串口名称.KeyDown += new KeyEventHandler(this.cbo串口名称_KeyDown);
            // 
            // chk记住密码
            // 
            this.chk记住密码.AutoSize = true;
            this.chk记住密码.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chk记住密码.ForeColor = Color.White;
            this.chk记住密码.Location = new Point(127, 145);
            this.chk记住密码.Name = "chk记住密码";
            this.chk记住密码.Size = new Size(80, 23);
            this.chk记住密码.TabIndex = 2;
            this.chk记住密码.Text = "记住密码";
            this.chk记住密码.UseVisualStyleBackColor = true;
            this.chk记住密码.Visible = false;
            // 
            // btn刷新串口
            // 
            this.btn刷新串口.BackgroundImage = ((Image)(resources.GetObject("btn刷新串口.BackgroundImage")));
            this.btn刷新串口.BackgroundImageLayout = ImageLayout.Zoom;
            this.btn刷新串口.K_BackColor = Color.Transparent;
            this.btn刷新串口.K_BackColorChecked = Color.FromArgb(0, 77, 122);
            this.btn刷新串口.K_BackColorMouseDown = Color.FromArgb(60, 0, 129, 204);
            this.btn刷新串口.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn刷新串口.K_ChangeSize = 1.5F;
            this.btn刷新串口.K_Checked = false;
            this.btn刷新串口.K_ClickIsChangeCheckState = true;
            this.btn刷新串口.K_ColorBorder = Color.FromArgb(114, 114, 114);
            this.btn刷新串口.K_Font = new Font("宋体", 9F);
            this.btn刷新串口.K_ForeColor = Color.Black;
            this.btn刷新串口.K_ImageLocation = new Point(0, 0);
            this.btn刷新串口.K_ImageSize = new Size(0, 0);
            this.btn刷新串口.K_IsCheckButton = false;
            this.btn刷新串口.K_IsShowBorder = false;
            this.btn刷新串口.K_MouseDownIsChangeColor = true;
            this.btn刷新串口.K_Radiuse = 3F;
            this.btn刷新串口.K_Text = "";
            this.btn刷新串口.K_TextNoCheck = "";
            this.btn刷新串口.Location = new Point(372, 59);
            this.btn刷新串口.Name = "btn刷新串口";
            this.btn刷新串口.Size = new Size(27, 27);
            this.btn刷新串口.TabIndex = 18;
            this.btn刷新串口.TabStop = false;
            this.btn刷新串口.TipDelay = 500;
            this.btn刷新串口.TipMessage = null;
            this.btn刷新串口.Click += new EventHandler(this.btn刷新_Click);
            // 
            // bgw串口检测
            // 
            this.bgw串口检测.WorkerReportsProgress = true;
            this.bgw串口检测.WorkerSupportsCancellation = true;
            this.bgw串口检测.DoWork += new DoWorkEventHandler(this.bgw串口检测_DoWork);
            this.bgw串口检测.ProgressChanged += new ProgressChangedEventHandler(this.bgw串口检测_ProgressChanged);
            this.bgw串口检测.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw串口检测_RunWorkerCompleted);
            // 
            // wcbo串口名称
            // 
            this.wcbo串口名称.BackColor = Color.FromArgb(28, 28, 28);
            this.wcbo串口名称.Font = new Font("微软雅黑", 9.5F);
            this.wcbo串口名称.ItemBorderColor = Color.FromArgb(28, 28, 28);
            this.wcbo串口名称.K_BorderColor = Color.FromArgb(28, 28, 28);
            this.wcbo串口名称.K_isShowAdd = false;
            this.wcbo串口名称.K_ItemBackColor = Color.FromArgb(28, 28, 28);
            this.wcbo串口名称.K_Items = null;
            this.wcbo串口名称.K_SelectedItem = null;
            this.wcbo串口名称.K_Text = "";
            this.wcbo串口名称.K_TriangleColor = Color.FromArgb(231, 231, 231);
            this.wcbo串口名称.Location = new Point(127, 59);
            this.wcbo串口名称.Name = "wcbo串口名称";
            this.wcbo串口名称.SelectedIndex = -1;
            this.wcbo串口名称.Size = new Size(227, 26);
            this.wcbo串口名称.TabIndex = 49;
            this.wcbo串口名称.KItemSelectChanged += new EventHandler(this.wcbo串口名称_KItemSelectChanged);
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblBaudRate.ForeColor = Color.White;
            this.lblBaudRate.Location = new Point(25, 118);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new Size(100, 19);
            this.lblBaudRate.TabIndex = 50;
            this.lblBaudRate.Text = "波特率：";
            this.lblBaudRate.TextAlign = ContentAlignment.TopRight;
            // 
            // wcboBaudRate
            // 
            this.wcboBaudRate.BackColor = Color.FromArgb(28, 28, 28);
            this.wcboBaudRate.Font = new Font("微软雅黑", 9.5F);
            this.wcboBaudRate.ItemBorderColor = Color.FromArgb(28, 28, 28);
            this.wcboBaudRate.K_BorderColor = Color.FromArgb(28, 28, 28);
            this.wcboBaudRate.K_isShowAdd = false;
            this.wcboBaudRate.K_ItemBackColor = Color.FromArgb(28, 28, 28);
            this.wcboBaudRate.K_Items = null;
            this.wcboBaudRate.K_SelectedItem = null;
            this.wcboBaudRate.K_Text = "";
            this.wcboBaudRate.K_TriangleColor = Color.FromArgb(231, 231, 231);
            this.wcboBaudRate.Location = new Point(127, 116);
            this.wcboBaudRate.Name = "wcboBaudRate";
            this.wcboBaudRate.SelectedIndex = -1;
            this.wcboBaudRate.Size = new Size(227, 26);
            this.wcboBaudRate.TabIndex = 51;
            // 
            // FrmSPConnect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(467, 234);
            this.Controls.Add(this.wcboBaudRate);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.wcbo串口名称);
            this.Controls.Add(this.btn刷新串口);
            this.Controls.Add(this.chk记住密码);
            this.Controls.Add(this.cbo串口名称);
            this.Controls.Add(this.btn连接);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.txt密码);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.lblCOMName);
            this.Controls.Add(this.panel1);
            this.K_ColorStateBar = Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = Color.FromArgb(28, 28, 28);
            this.K_FormBorderColor = SystemColors.Highlight;
            this.K_IconBounds = new Rectangle(3, 3, -230, -230);
            this.K_IsShowCloseButton = true;
            this.K_IsShowFormBorder = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSPConnect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "连接";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmSPConnect_Load);
            this.Shown += new EventHandler(this.FrmSPConnect_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.lblCOMName, 0);
            this.Controls.SetChildIndex(this.lblPass, 0);
            this.Controls.SetChildIndex(this.txt密码, 0);
            this.Controls.SetChildIndex(this.btn取消, 0);
            this.Controls.SetChildIndex(this.btn连接, 0);
            this.Controls.SetChildIndex(this.cbo串口名称, 0);
            this.Controls.SetChildIndex(this.chk记住密码, 0);
            this.Controls.SetChildIndex(this.btn刷新串口, 0);
            this.Controls.SetChildIndex(this.wcbo串口名称, 0);
            this.Controls.SetChildIndex(this.lblBaudRate, 0);
            this.Controls.SetChildIndex(this.wcboBaudRate, 0);
            ((ISupportInitialize)(this.btn取消)).EndInit();
            ((ISupportInitialize)(this.btn连接)).EndInit();
            ((ISupportInitialize)(this.btn刷新串口)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
