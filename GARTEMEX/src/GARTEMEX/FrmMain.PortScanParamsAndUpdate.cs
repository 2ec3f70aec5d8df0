/*
 * Finds the flight-controller serial port, copies the autopilot parameter set into a local file
 * and back, manages the project folder, and downloads software updates. A background scan opens
 * each port name in turn at 19200 baud, and a receive handler flags the port as correct once a
 * known two-byte header arrives; the completion handler then selects that port. The download
 * worker requests missing parameters until all arrive and writes them XOR'ed into
 * fyconfigFilePath. The upload worker reads that file back and sends each entry with retries.
 * parmsFileWriteLock keeps the two from touching the file at once. checkToUpdate runs UpdateGCS,
 * which may launch the updater and exit, then UpdateExe. getLostLogPack re-requests missing
 * 90-byte log chunks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Speech.Synthesis;
using System.Threading;
using System.ComponentModel;
using GARTEMEX.ChildFormsNew;
using System.Diagnostics;
using log4net;
using GARTEMEX.Download;
using GARTEMEX.UI.KForms;
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.Common.Helper;
using WTabControlItemCollection = GARTEMEX.UI.KControls.WTabControl.ItemCollection;
using System.Collections.Concurrent;
using GARTEMEX.Common;
using FYLink;
using GARTEMEX.Command.DataCache;
using DataCache = GARTEMEX.Command.DataCache.DataCache;

namespace GARTEMEX

{
    public partial class FrmMain : KFrmBase
    {
        #region 串口检测

        private void bgw串口检测_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {   
                // Each cancellation exit sets _indexSerialPort to -1, so the completion handler's
                // range check skips selecting any port in the combo box.
                if (bgw串口检测.CancellationPending)
                {
                    _indexSerialPort = -1;
                    return;
                }
                // One SerialPort object is reused for every candidate. Only the port name changes
                // between tries, so the DataReceived handler is attached once.
                _serialPort = new SerialPort();
                _serialPort.BaudRate = 19200;
                _serialPort.ReceivedBytesThreshold = 1;
                _serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(SerialPortReceivedMsgTest);
                while (_arraySerialPortName != null && _indexSerialPort < _arraySerialPortName.Length)
                {
                    if (bgw串口检测.CancellationPending)
                    {
                        _indexSerialPort = -1;
                        return;
                    }
                    SerialPortClose();

                    if (bgw串口检测.CancellationPending)
                    {
                        _indexSerialPort = -1;
                        return;
                    }

                    // _indexSerialPort is both the loop cursor and, when the scan succeeds, the
                    // index the completion handler selects. This relies on the combo box items
                    // being in the same order as _arraySerialPortName.
                    _serialPort.PortName = _arraySerialPortName[_indexSerialPort];
                    _serialPort.BaudRate = 19200;
                    try
                    {
                        _serialPort.Open();
                    }
                    catch (Exception ex)
                    {
                        // A port that fails to open is skipped. A fresh TelemetryDataBase is
                        // created so bytes buffered from the previous candidate cannot set
                        // IsCorrectSerialPort for the next one.
                        LogError(ex);
                        _indexSerialPort++;
                        _AnalysisSPData = new Command.TelemetryDataBase();//对应创建的新返回值，新解析类
                        continue;
                    }

                    if (bgw串口检测.CancellationPending)
                    {
                        _indexSerialPort = -1;
                        return;
                    }
                    DateTime start = DateTime.Now;
                    // Checks IsCorrectSerialPort over and over for up to 1380 ms, without
                    // sleeping, while the receive handler fills the buffer. Returning here leaves
                    // _indexSerialPort pointing at the matching port.
                    while ((DateTime.Now - start).TotalMilliseconds < 1380)
                    {
                        if (bgw串口检测.CancellationPending)
                        {
                            _indexSerialPort = -1;
                            return;
                        }
                        if (IsCorrectSerialPort)
                        {
                            return;
                        }
                    }

                    // 没找到下一次循环
                    if (!IsCorrectSerialPort)
                    {
                        // No header arrived in time, so the scan moves to the next name with a new
                        // parser. Once the index reaches the array length the loop ends, and the
                        // completion handler's range check selects nothing.
                        _indexSerialPort++;
                        _AnalysisSPData = new Command.TelemetryDataBase();//对应创建的新返回值，新解析类
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        private void bgw串口检测_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                switch (e.ProgressPercentage)
                {
                    // Adds the port name carried in UserState as a new combo item. Its Value is
                    // always 0; the port is identified only by its position.
                    case (int)PrgBarProgress.AddToCmbSerialPort:
                        List<WTabControlItemCollection> items = this.wcboCOM.K_Items;
                        WTabControlItemCollection item = new WTabControlItemCollection();
                        item.Text = e.UserState as string;
                        item.Value = 0;
                        items.Add(item);
                        break;

                    case (int)PrgBarProgress.SelectedSerialPort:
                        // The range check stops an index of -1, or one past the end after a failed
                        // scan, from reaching SelectedIndex.
                        if (this.wcboCOM.K_Items.Count > _indexSerialPort && _indexSerialPort > -1)
                        {
                            this.wcboCOM.SelectedIndex = _indexSerialPort;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        private void bgw串口检测_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    // Closes and disposes the probe port whatever the outcome, so the real
                    // connection can open the same port later. The button is re-enabled in
                    // finally, so it comes back even if this cleanup throws.
                    SerialPortClose();
                    _serialPort.Dispose();
                    if (this.wcboCOM.K_Items.Count > _indexSerialPort && _indexSerialPort > -1)
                    {
                        this.wcboCOM.SelectedIndex = _indexSerialPort;
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                this.btn连接飞控.Enabled = true;
            }
        }

        //连接检测数据回调函数
        private void SerialPortReceivedMsgTest(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                lock (_serialPort)
                {
                    // Reads at most SerialPortMaxRecvLen bytes per event; anything left over is
                    // picked up by later events. Locking _serialPort keeps reads apart from other
                    // code that locks the same object.
                    int toread = _serialPort.BytesToRead > SerialPortMaxRecvLen ? SerialPortMaxRecvLen : _serialPort.BytesToRead;
                    if (toread > 0)
                    {
                        byte[] _data = new byte[toread];
                        _serialPort.Read(_data, 0, toread);
                        lock (_AnalysisSPData.BufferCache)
                        {
                           
                            _AnalysisSPData.Write(_data, _data.Length);
                            // Scans every adjacent byte pair in the whole buffer, not only the new
                            // bytes, for 0xA5 followed by 0x5A, so a header split across two reads
                            // is still found. Only the presence of the pair is checked, not a full
                            // frame.
                            for ( int i = 1; i < _AnalysisSPData.BufferLen; i++)
                            {
                                if (_AnalysisSPData.BufferCache[i - 1] == 0xA5 && _AnalysisSPData.BufferCache[i] == 0x5A)
                                {
                                    //这里是只为了检查到端口有没有响应
                                    IsCorrectSerialPort = true;
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged only after the port has been identified, so failures while
                // probing wrong ports stay silent.
                if (IsCorrectSerialPort)LogError(ex);
            }
        }
        #endregion

        #region  COM口选择
        private void wcboCOM_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // Picking a port by hand stops any scan still running. The worker sees
                // CancellationPending and sets the index to -1, so it does not override the user's
                // choice.
                bgw串口检测.CancelAsync();
                btn连接飞控.Enabled = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        
        private void GetFirmwareVersion()
        {
            if (SPManage.KSerialPort == null||!SPManage.KSerialPort.IsOpen)
            {return;}
            // Does nothing unless the connection port exists and is open. It sends one
            // COMMAND_LONG asking for autopilot capabilities, with all seven parameters 0.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.MAV_CMD_REQUEST_AUTOPILOT_CAPABILITIES,0,0,0,0,0,0,0)));
        }
        // 发送属性请求list
        private void getAllParmsList()
        {
            // Tries the list request a second time only when the first send reports failure; there
            // is no third attempt.
            if (!fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.PARAM_REQUEST_LIST()))
                fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.PARAM_REQUEST_LIST());
        }

        private void getAllParmsList2()
        {
            if (!SendFYLinkData(fyLinkData.FY_M_Get_Param_generatePacket()))
                SendFYLinkData(fyLinkData.FY_M_Get_Param_generatePacket());

        }

        //解析初始化
        private void Bgw处理parms_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Debug.WriteLine("【进入处理线程】");
                // The lost list is cleared before the loop, so the first pass sends no re-requests
                // and only builds the list of missing indices.
                _listRecordLost.Clear();

                MavlinkParamValue val;
                bool isSendGetLostParmReq = true;
                // The whole download loop holds _downloadParamLock. Monitor.Wait inside the loop
                // is what releases it for up to 200 ms, so replies can be stored between
                // re-request rounds. Without that wait the lock would be held for the whole
                // download.
                lock (_downloadParamLock)
                {
                    paramFormProcessBarNew.KMaxValue = paramValue.param_count;
                    while (isSendGetLostParmReq)
                    {
                        if (IsClose || !isDownloadParametersMode)
                            return;
                        // 丢失的参数请求
                        if (_listRecordLost.Count > 0)
                        {
                            // Re-requests each missing index by number with an empty name, 20 ms
                            // apart, then waits up to 200 ms or until the lock is pulsed.
                            foreach (int id in _listRecordLost)
                            {
                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_READ, fyLinkData.PARAM_REQUEST_READ("", (short)id)));
                                System.Threading.Thread.Sleep(20);
                            }
                            // The PARAM_VALUE handler takes the replies under this lock.
                            System.Threading.Monitor.Wait(_downloadParamLock, 200);
                        }
                        if (_dicDownloadParam.Count < paramValue.param_count)
                        {
                            Debug.WriteLine("【查找缺了那些参数】");
                            _listRecordLost.Clear();
                            // Finds missing indices by checking 0 to param_count-1 against the
                            // dictionary. For example, with param_count 5 and keys 0, 1 and 3
                            // present, the lost list becomes [2, 4] and progress shows 3.
                            for (int i = 0; i < paramValue.param_count; i++)
                            {
                                if (!_dicDownloadParam.ContainsKey(i))
                                {
                                    _listRecordLost.Add(i);
                                }
                            }
                            paramFormProcessBarNew.KCurrentProgress = paramValue.param_count - _listRecordLost.Count;
                            if (paramFormProcessBarNew.IsCompelete)
                            {
                                paramFormProcessBarNew?.setMessage(LanguageHelper.GetText("T8024", Global.CurrentLanguage.Logogram, "参数读取成功..."));
                            }

                        }
                        else if (_dicDownloadParam.Count == paramValue.param_count)
                        {
                            // The file is written only once the count matches exactly.
                            // FileMode.Create truncates any old copy, and seeking to the end
                            // before each write appends the lines in dictionary order.
                            Debug.WriteLine("【开始写文件】");
                            using (FileStream fs = new FileStream(fyconfigFilePath, FileMode.Create, FileAccess.Write))
                            {
                                foreach (KeyValuePair<int, MavlinkParamValue> kvp in _dicDownloadParam)
                                {
                                    val = kvp.Value;
                                    // Each line has the fields 1, 1, id, value and type separated
                                    // by tabs, with a trailing tab and a newline.
                                    // uploadParamsToAutoplot reads the id, value and type from
                                    // fields 2, 3 and 4.
                                    byte[] arr = Encoding.ASCII.GetBytes(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t\n", 1, 1, val.param_id, val.param_value, val.param_type));
                                    for (int i = 0; i < arr.Length; i++)
                                    {
                                        // XOR with 0xa5 is its own inverse; uploadParamsToAutoplot
                                        // applies the same XOR to get the text back.
                                        arr[i] ^= 0xa5;
                                    }
                                    // Takes the write lock per line, so a reader holding the read
                                    // lock cannot see a half-written file.
                                    parmsFileWriteLock.EnterWriteLock();
                                    fs.Position = fs.Length;
                                    fs.Write(arr, 0, arr.Length);
                                    parmsFileWriteLock.ExitWriteLock();
                                    // Stops the outer loop after this write pass. Progress is then
                                    // set to full and only the OK button is left enabled.
                                    isSendGetLostParmReq = false;
                                }
                            }
                        }

                    }
                    Debug.WriteLine("【完成】");
                    this.paramFormProcessBarNew.kButtonCancel.Enabled = false;
                    this.paramFormProcessBarNew.kButtonCancel.K_BackgroundColor = Color.FromArgb(60, 60, 60);
                    this.paramFormProcessBarNew.kButtonCancel.Enabled = false;
                    this.paramFormProcessBarNew.kButtonCancel.K_BackgroundColor = Color.FromArgb(60, 60, 60);
                    paramFormProcessBarNew.KCurrentProgress = paramValue.param_count;
                    this.paramFormProcessBarNew.kButtonOK.Enabled = true;
                    this.paramFormProcessBarNew.kButtonOK.K_BackgroundColor = Color.FromArgb(0x00, 0x6C, 0xB1);
                    paramFormProcessBarNew?.setMessage(LanguageHelper.GetText("T8024", Global.CurrentLanguage.Logogram, "参数读取成功..."));

                }
            }
            catch (Exception ex)
            {
                LogError(ex);
                Debug.WriteLine("Bgw处理parms_DoWork" + ex);
            }
            finally
            {
                // Releases every write lock this thread may still hold after an exception thrown
                // between Enter and Exit. It also clears download mode on every exit path.
                while (this.parmsFileWriteLock.RecursiveWriteCount > 0)
                {
                    this.parmsFileWriteLock.ExitWriteLock();
                }
                isDownloadParametersMode = false;
            }
        }

        #region Param上传线程 
        private void Bgw上传parms_DoWork(object sender, DoWorkEventArgs e)
        {
            uploadParamsToAutoplot();
        }
        #endregion

        #region 上传参数
        void uploadParamsToAutoplot()
        {
            if (IsClose)
                return;
            // Waits in 200 ms steps while the download worker is busy and isSendSetParamCommond is
            // set, so the file is not read while it is still being written.
            while (bgw处理parms != null && bgw处理parms.IsBusy && isSendSetParamCommond)
            {
                Thread.Sleep(200);
            }
            if (paramFormProcessBarNew != null)
            {
                paramFormProcessBarNew?.setMessage(LanguageHelper.GetText("T8005", Global.CurrentLanguage.Logogram, "进度条初始化..."));
                try
                {
                    parmsFileWriteLock.EnterReadLock();
                    Debug.WriteLine("【测试】："+fyconfigFilePath.ToString());
                    // The read lock is held only while the raw bytes are read; the XOR and parsing
                    // work on this private copy.
                    byte[] arr = File.ReadAllBytes(fyconfigFilePath);
                    parmsFileWriteLock.ExitReadLock();

                    for (int i = 0; i < arr.Length; i++)
                    {
                        arr[i] ^= 0xa5;
                    }
                    // Empty lines are dropped. The maximum is one more than the line count and is
                    // set to full after the loop, so progress ends at 100% even when lines are
                    // skipped.
                    string[] Str = Encoding.ASCII.GetString(arr).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    paramFormProcessBarNew.KMaxValue = Str.Length + 1;
                    Debug.WriteLine("【总长度】"+paramFormProcessBarNew.KMaxValue);

                    paramFormProcessBarNew?.setMessage(LanguageHelper.GetText("T8006", Global.CurrentLanguage.Logogram, "所有参数已写入..."));
                    foreach (string line in Str)
                    {
                        if (!upLoadParametersMode||IsClose)
                        {
                            return;
                        }
                        // Lines with fewer than five tab fields, or with a value that is not a
                        // float, are skipped without sending. Their progress step is also skipped,
                        // so only the final assignment fills the bar.
                        string[] param = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);

                        if (param.Length < 5)
                            continue;

                        uploadParamID = param[2];
                        if (!float.TryParse(param[3], out uploadParamValue))
                            continue;

                        // Sends the same PARAM_SET up to 10 times, 3 ms apart, and stops early
                        // once uploadParamReplyComplete turns true. After the tenth try it moves
                        // on to the next line whether or not a reply came.
                        uploadParamReplyComplete = false;
                        int send_times = 0;
                        while (!uploadParamReplyComplete && send_times < 10)
                        {
                            Thread.Sleep(3);
                            // In FY_M mode the type field picks the type number sent: "2", "4",
                            // "6" or "9". Any other type sends nothing, yet still counts as a try.
                            if (FrmMain.FYMode.Equals("FY_M"))
                            {
                                if (param[4].Equals("2"))
                                {
                                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET(uploadParamID, uploadParamValue, 2)));

                                }
                                else if (param[4].Equals("4"))
                                {
                                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET(uploadParamID, uploadParamValue, 4)));

                                }
                                else if (param[4].Equals("6"))
                                {
                                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET(uploadParamID, uploadParamValue, 6)));

                                }
                                else if (param[4].Equals("9"))
                                {
                                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET(uploadParamID, uploadParamValue, 9)));

                                }
                            }
                            else
                            {
                                // In other modes type "9" goes out as a float PARAM_SET, and every
                                // other type goes out through PARAM_SET_INT with the value
                                // truncated to int and type 9. For example, 3.7 is sent as 3.
                                if (param[4].Equals("9"))
                                {
                                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET(uploadParamID, uploadParamValue, 9)));
                                }
                                else
                                {
                                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET_INT(uploadParamID, (int)uploadParamValue, 9)));
                                }
                            }
                            send_times++;
                        }
                        // Progress advances once per line that reached the send loop, whether or
                        // not a reply came.
                        paramFormProcessBarNew.KCurrentProgress++;
                        if (paramFormProcessBarNew.IsCompelete)
                        {
                            paramFormProcessBarNew?.setMessage(LanguageHelper.GetText("T8007", Global.CurrentLanguage.Logogram, "参数上传成功..."));
                        }
                    }
                    paramFormProcessBarNew.KCurrentProgress = paramFormProcessBarNew.KMaxValue;
                    this.paramFormProcessBarNew.kButtonCancel.Enabled = false;
                    this.paramFormProcessBarNew.kButtonCancel.K_BackgroundColor = Color.FromArgb(60, 60, 60);
                    this.paramFormProcessBarNew.kButtonOK.Enabled = true;
                    this.paramFormProcessBarNew.kButtonOK.K_BackgroundColor = Color.FromArgb(0x00, 0x6C, 0xB1);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                    LogError(ex);
                    return;
                }
                finally
                {
                    // Releases any read lock still held when ReadAllBytes threw before
                    // ExitReadLock, so a later download can take the write lock. It also clears
                    // upload mode on every exit.
                    while (this.parmsFileWriteLock.RecursiveReadCount > 0)
                    {
                        this.parmsFileWriteLock.ExitReadLock();
                    }
                    upLoadParametersMode = false;
                    Debug.WriteLine("参数上传完成！");
                }
                // Not reached after a cancel return or an exception, because both return from
                // inside the try.
                paramFormProcessBarNew?.setMessage(LanguageHelper.GetText("T8007", Global.CurrentLanguage.Logogram, "参数上传成功..."));
            }
        }
        #endregion

        #region 切换目录
        private void btn工程目录设置_Click(object sender, EventArgs e)
        {
            try
            {
                // The disconnect button is visible only while connected; the project folder cannot
                // change while connected.
                if (this.btn断开连接.Visible)
                {//若处于连接状态不能修改方案文件夹
                    string Text_1230 = LanguageHelper.GetText("T1230", Global.CurrentLanguage.Logogram, "请在断开连接之后选择工程目录");
                    PublicMothod.KShowMsg("", Text_1230,KDialogIcons.Info,false);
                    return;
                }
                FolderBrowserDialog kFolderBrowserDialog = new FolderBrowserDialog();
                //文件夹对话框“新建文件夹”按钮是否可用
                kFolderBrowserDialog.ShowNewFolderButton = true;
                //在文件夹对话框中预选择的路径
                kFolderBrowserDialog.SelectedPath = projectFile;
                //文件夹对话框中出现的描述信息
                kFolderBrowserDialog.Description = LanguageHelper.GetText("T1231", Global.CurrentLanguage.Logogram, "请选择一个文件夹作为工程目录");
                if (kFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // The map folder setting is written to the XML config before changed工程目录 runs.
                    // That method then reads it back, so KPathMap becomes the new project's
                    // Download folder. The folder is also saved to the INI file for the next
                    // start.
                    projectFile = kFolderBrowserDialog.SelectedPath;
                    txt工程目录.Text = "..\\" + System.IO.Path.GetFileName(kFolderBrowserDialog.SelectedPath);
                    XMLHelper.UpdateElementValue(Common.ConfigHelper.ConfigPathFile, "GCS", Common.ConfigHelper.StrPathMap, projectFile + "\\Download\\");
                    changed工程目录(projectFile);
                    INIHelper.WriteString(Common.Globals.ConfigPath, "LastData", "ProjectName", projectFile);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
            }
        }

        //更改工程目录方案（当目录变更时，各类型文件路径都随之变化）
        public void changed工程目录(string file)
        {
            try
            {
                file = "\\" + file + "\\";
                // KDCASFilePath is created on first use. Later calls overwrite its paths in place.
                if (DataCache.KDCASFilePath == null)
                {
                    DataCache.KDCASFilePath = new DCASFilePath();
                }

                // Each path starts as projectFile plus a fixed subfolder, then is replaced by the
                // XML config value if that value is non-empty. For example, with no Log entry in
                // the config, logs go to projectFile\glog\. Paths are built from the projectFile
                // field, not from the file argument.
                DataCache.KDCASFilePath.KPathLog = projectFile + "\\glog\\";//初始化
                string kPathLog = "";
                kPathLog = XMLHelper.QueryElementValue(Common.ConfigHelper.ConfigPathFile, "GCS", Common.ConfigHelper.StrPathLog);
                if (!string.IsNullOrEmpty(kPathLog)) DataCache.KDCASFilePath.KPathLog = kPathLog;//按工程配置+=key_Log

                DataCache.KDCASFilePath.KPathMap = projectFile + "\\Download\\";//初始化
                string kPathMap = XMLHelper.QueryElementValue(Common.ConfigHelper.ConfigPathFile, "GCS", Common.ConfigHelper.StrPathMap);
                if (!string.IsNullOrEmpty(kPathMap)) DataCache.KDCASFilePath.KPathMap = kPathMap;//按工程配置+=key_Map

                DataCache.KDCASFilePath.KPathLandPoint = projectFile + "\\LandPoint\\";//初始化
                string kPathLandPoint = XMLHelper.QueryElementValue(Common.ConfigHelper.ConfigPathFile, "GCS", Common.ConfigHelper.StrPathLandPoint);
                if (!string.IsNullOrEmpty(kPathLandPoint)) DataCache.KDCASFilePath.KPathLandPoint = kPathLandPoint;//按工程配置+=key_LandPoint

                DataCache.KDCASFilePath.KPathAirLine = projectFile + "\\Plan\\";//初始化
                string kPathAirLine = XMLHelper.QueryElementValue(Common.ConfigHelper.ConfigPathFile, "GCS", Common.ConfigHelper.StrPathAirLine);
                if (!string.IsNullOrEmpty(kPathAirLine)) DataCache.KDCASFilePath.KPathAirLine = kPathAirLine;//按工程配置+=key_方案

                DataCache.KDCASFilePath.kPathWpt = projectFile + "\\waypoint\\";//初始化
                string kPathWpt = XMLHelper.QueryElementValue(Common.ConfigHelper.ConfigPathFile, "GCS", Common.ConfigHelper.StrPathWayPoint);
                if (!string.IsNullOrEmpty(kPathWpt)) DataCache.KDCASFilePath.kPathWpt = kPathWpt;//按工程配置+=key_航点配置命令组

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #region 检测更新

        /// <summary>
        /// 检测更新
        /// </summary>
        /// <param name="showHit"></param>
        private void checkToUpdate(bool showHit = false)
        {
            if (pingServer())
            {//true 主程序自己更新，false 需要重新启动启动器
                // UpdateExe runs only when UpdateGCS returns true: the user declined, no new
                // version exists, or the check failed without exiting.
                if (UpdateGCS(showHit))
                {
                    UpdateExe();
                }
            }
        }

        private void Btn软件升级_Click(object sender, EventArgs e)
        {
            // Update is refused whenever a connection port object exists, even if it is closed.
            if (SPManage.KSerialPort != null)
            {
                string text = LanguageHelper.GetText("T8020", Global.CurrentLanguage.Logogram, "请先断开连接，再执行此操作！");
                PublicMothod.KShowMsg("", text, KDialogIcons.Info,false);
                return;
            }
            checkToUpdate(true);
        }
        /// <summary>
        /// 上位机更新
        /// </summary>
        /// <param name="showHit"></param>
        private bool UpdateGCS(bool showHit)
        {
            try
            {
                // A null result means the request or parsing failed inside GetGCSVersion. It is
                // treated as if no new version exists.
                VersionInfoResult ret = PostFYGCSBGHelper.GetGCSVersion();
                if (ret != null && ret.HasNewVersion)
                {
                    DialogResult result = PublicMothod.KShowMsg("", "有新版，是否更新",KDialogIcons.Info,true);
                    if (result == DialogResult.OK)
                    {
                        // An empty file list stops the update before anything is written or
                        // launched.
                        if (ret.FileList == null || ret.FileList.Count == 0)
                        {
                            ShowOperateHint(LanguageHelper.GetText("T8008", Global.CurrentLanguage.Logogram, "获取更新文件为空"), false);
                            return false;
                        }

                        //获取本文件名
                        string path = Application.ExecutablePath;
                        // Splits the executable path on its separator to get the bare file name.
                        // It becomes the first line of the list, before the files from the server.
                        char c = '\\';
                        if (path.Contains("\\"))
                        {
                            c = '\\';
                        }
                        else if (path.Contains("/"))
                        {
                            c = '/';
                        }
                        string[] arr = path.Split(new char[] { c });
                        string currentFile = arr[arr.Length - 1];

                        // File.CreateText overwrites any earlier list, so the updater sees only
                        // this run's files.
                        using (StreamWriter sw = File.CreateText(Globals.UpdateGCSFileListPath))
                        {
                            sw.WriteLine(currentFile);
                            foreach (string item in ret.FileList)
                            {
                                sw.WriteLine(item);
                            }
                        }

                        var process = new System.Diagnostics.Process();
                        process.StartInfo.UseShellExecute = false;//是否指定操作系统外壳进程启动进程
                        process.StartInfo.FileName = Path.Combine(Application.StartupPath, "AutoUpdate.exe");
                        // Starts AutoUpdate.exe from the startup folder and ends this process
                        // right away, so the updater can replace its files. The return after
                        // Environment.Exit is never reached.
                        process.Start();
                        Environment.Exit(0);
                        return false;
                    }
                    else
                    {
                        // Declining the update returns true, so the caller still refreshes the
                        // launcher.
                        return true;
                    }
                }
                else
                {
                    if (showHit)
                    {
                        PublicMothod.KShowMsg("", LanguageHelper.GetText("T8019", Global.CurrentLanguage.Logogram, "Downloading Firmware"),KDialogIcons.Info,false);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Only network exceptions show a hint to the user; all other errors are just
                // logged. Both fall through to return false.
                if (ex is WebException)
                {
                    ShowOperateHint(LanguageHelper.GetText("T8009", Global.CurrentLanguage.Logogram, "网络异常，请检查网络重新尝试!"), false);
                    LogHelper.Info(typeof(Program), "网络异常");
                    LogHelper.Info(typeof(Program), ex.Message);
                }
                else
                {
                    LogHelper.Info(typeof(Program), ex.Message);
                }
            }
            return false;
        }
        /// <summary>
        /// 更新启动器
        /// </summary>
        private void UpdateExe()
        {
            try
            {
                string[] files = Directory.GetFiles(Application.StartupPath);
                for (int i = 0; i < files.Length; i++)
                {
                    string[] splits = files[i].Split(new char[] { '\\', '/' });
                    if (splits != null && splits.Length > 0)
                    {
                        string fileName = splits[splits.Length - 1];
                        string[] arr = fileName.Split(new char[] { '.' });
                        // Looks for a file whose name contains "AutoUpdate", has exactly one dot
                        // and the extension "exe", but is not "AutoUpdate.exe" itself. For
                        // example, "NewAutoUpdate.exe" replaces AutoUpdate.exe by a delete and a
                        // move. Only the first match is used.
                        if (!fileName.Equals("AutoUpdate.exe") && fileName.Contains("AutoUpdate") && arr.Length == 2 && arr[1].Equals("exe"))
                        {
                            string target = string.Format("{0}\\AutoUpdate.exe", Application.StartupPath);
                            if (File.Exists(target))
                                File.Delete(target);
                            string source = string.Format("{0}\\{1}", Application.StartupPath, fileName);
                            if (File.Exists(source))
                                File.Move(source, target);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Info(typeof(Program), "更新AutoUpdate.exe文件异常！");
                LogHelper.Info(typeof(Program), ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// UTC时间转换
        /// </summary>
        /// <param name="utc"></param>
        /// <returns></returns>
        public DateTime ConvertIntDatetime(double utc)
        {
            try
            {
                // Converts a count of seconds since 1970-01-01, treating that start point as local
                // time. Bad input, such as a result out of range, falls to the catch.
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                DateTime dt = startTime.AddSeconds(utc);
                return dt;
            }
            catch
            {
                // Returns a fixed fallback value instead of throwing, so callers cannot tell a
                // failed conversion from a real time.
                return DateTime.Parse("1979-01-01 00:00:00");
            }
        }
        private void getLostLogPack()
        {
            try
            {
                Debug.WriteLine("【进入到丢包重发线程中...currentLogTotalLen=" + currentLogTotalLen);
                FYLink.mavlink_log_request_data_t reqLog = new FYLink.mavlink_log_request_data_t();
                reqLog.target_component = fyLinkData.compid;
                reqLog.target_system = fyLinkData.sysid;
                Debug.WriteLine("【fyLinkData.compid】：" + fyLinkData.compid + "【fyLinkData.sysid】：" + fyLinkData.sysid);
                reqLog.id = logId;
                // Runs until isLostLogPack turns false, or until the check below sees every chunk,
                // and sends at most one request per pass.
                while (isLostLogPack)
                {
                    lock (HashtableSetLock)
                    {
                        // Stops when the total is known, ms.Length equals it, and set holds at
                        // least currentLogTotalLen/90+1 keys. Chunks are 90 bytes, keyed by their
                        // index as a string.
                        if (currentLogTotalLen > 0 && currentLogTotalLen == ms.Length && set.Count >= currentLogTotalLen / 90 + 1)
                        {
                            Debug.WriteLine("Hash set填充完毕，set.Count=" + set.Count + "currentLogTotalLen=" + currentLogTotalLen + ",退出重发线程");
                            break;
                        }
                        // Finds the first missing chunk index and stretches the request over every
                        // following missing index. For example, with a total of 450 there are 6
                        // indices (0 to 5); if "2" and "3" are missing, it sends ofs 180 and count
                        // 180.
                        for (int i = 0; i < currentLogTotalLen / 90 + 1; i++)
                        {
                            if (!set.ContainsKey(i.ToString()))
                            {
                                uint length = 90;
                                int j = i + 1;
                                while (j < currentLogTotalLen / 90 + 1 && !set.ContainsKey(j.ToString()))
                                {
                                    length += 90;
                                    j += 1;
                                }
                                reqLog.ofs = (uint)(i * 90);
                                reqLog.count = length;
                                fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.LOG_REQUEST_DATA(reqLog));
                                Thread.Sleep(10);
                                break;
                            }
                        }
                    }
                    Thread.Sleep(10);
                }
                Debug.WriteLine("退出丢包重发线程】");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }

        private string ContentValue(string strFilePath, string Section, string key)
        {
            try
            {
                // Any read failure gives an empty string, the same as a missing key.
                return INIHelper.ReadString(strFilePath, Section, key, "");
            }
            catch(Exception ex)
            {
                LogError(ex);
                return "";
            }
        }

        #region 文件下载
        private bool Download(string url, string localfile)
        {
            bool flag = false;
            bool canceled = false;
            long startPosition = 0; // 上次下载的文件起始位置  
            // Spaces are removed from the URL, and the same cleaned URL is used for both the
            // length query and the download.
            url = url.Replace(" ", "");
            FileStream localfileStream;
            long totalLength = GetHttpLength(url);
            if (totalLength == 745)
            {
                return false;
            }
            // Any existing local file is deleted and created again, so startPosition is always 0
            // and a download never resumes.
            if (File.Exists(localfile))
            {
                File.Delete(localfile);
            }
            localfileStream = new FileStream(localfile, FileMode.Create);
            startPosition = 0;
            try
            {
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                //获取服务器端的响应内容
                Stream remoteStream = myHttpWebRequest.GetResponse().GetResponseStream();
                //定义一个字节数据，用来向readStream读取内容和向localStream写入内容
                byte[] byteBuffer = new byte[512];
                int bytesRead = remoteStream.Read(byteBuffer, 0, byteBuffer.Length);
                //使用循环语句不停地从readStream流读取内容，并写入localStream中
                //直到读取的字节数为0（即:bytesRead=0）时跳出循环
                long chunk = startPosition;
                // Reads 512 bytes at a time until the stream returns 0. The cancel flag is checked
                // before each write and reset here, so the next download starts uncancelled.
                while (bytesRead > 0)
                {
                    //添加状态监控
                    if (isCancelFirmwareUpgrade)
                    {
                        isCancelFirmwareUpgrade = false;
                        canceled = true;
                        break;
                    }
                    chunk += bytesRead;
                    // Percent comes from the bytes received so far over GetHttpLength's total. For
                    // example, 1024 of 4096 bytes gives 25.
                    int iPos = (int)((chunk * 100) / totalLength);
                    if (formProcessBar != null)
                    {
                        formProcessBar.KCurrentProgress = iPos;
                    }
                    localfileStream.Write(byteBuffer, 0, bytesRead);
                    bytesRead = remoteStream.Read(byteBuffer, 0, byteBuffer.Length);
                }
                //关闭流和释放资源
                localfileStream.Close();
                remoteStream.Close();
                // Returns true only when the stream ran to its end without a cancel. A cancelled
                // or failed download leaves the partial file on disk.
                if (!isCancelFirmwareUpgrade && !canceled)
                    flag = true;
            }
            catch
            {
                // On any error only the local stream is closed; the function returns false.
                localfileStream.Close();
                flag = false;
            }
            return flag;
        }

        private long GetHttpLength(string url)
        {
            long length = 0;
            try
            {
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                // Returns ContentLength only for a 200 reply; any other status or exception gives
                // 0. This costs a full extra request before the download.
                if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
                {
                    length = myHttpWebResponse.ContentLength;
                }
                myHttpWebResponse.Close();
                return length;
            }
            catch
            {
                return length;
            }
        }
        #endregion
    }
  }
