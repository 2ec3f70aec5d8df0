/*
 * Queues flight-controller commands, turns them into bytes and writes them to a serial port one at
 * a time, and tracks the reply each sent command is waiting for. Each Cmd method builds a payload,
 * either raw bytes or a CommandSerializationBase object turned into bytes by SerializationCommand,
 * and hands it to AddCMDToQueue. AddCMDToQueue drops an older entry of the same message type, may
 * evict one entry when the list is full, re-sorts by priority and calls SendNextCMD. SendNextCMD
 * writes the head entry only while CurrentWaitCMD has priority 0, makes the sent entry the awaited
 * command and resets the timing fields. Read commands first register in DicCommandReadToReturn the
 * response ID that answers them, so replies can be matched through the two lookup methods.
 * AddCMDToQueue and SendNextCMD guard the queue list by locking on the list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO.Ports;
using System.Diagnostics;
using System.Resources;


using GMap.NET;
using GMap.Utilities;

using GARTEMEX.UI;
using GARTEMEX.Command;
using GARTEMEX.ChildForms;
using GARTEMEX.Common.Stream;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Download;
using GARTEMEX.Command.SerializationAbout;
using GARTEMEX.Properties;

namespace GARTEMEX
{
    public class SerialPortManage
    {
        /// <summary>
        /// Main form used for hints and for StartOrStop. Every use in this class is null-checked,
        /// so the manager still queues and sends without a form, but then shows no hints and
        /// toggles nothing.
        /// </summary>
        public FrmMain _FrmMain;

        public bool IsOpenSPSuccess = false; //是否要成功打开串口
        /// <summary>
        /// This class never creates or opens the port; it only checks that the port is non-null and
        /// open before queueing or writing.
        /// </summary>
        public SerialPort KSerialPort = null; //串口类
        /// <summary>
        /// AddCMDToQueue also requires this flag to be true before it accepts a command.
        /// SendDataToSP checks only the port, so a direct call can still write while the flag is
        /// false.
        /// </summary>
        public bool IsCorrectConnect = false; //判断通讯是否正常

        /// <summary>
        /// Maps each read command ID to the response ID the controller answers with; several reads
        /// map to themselves, such as FCInstallDir, GetRadiusRail and ReadGainFactors. Entries are
        /// added by the Cmd read methods and never removed in this class.
        /// </summary>
        public Dictionary<Panda2MsgID, Panda2MsgID> DicCommandReadToReturn = new Dictionary<Panda2MsgID, Panda2MsgID>(); //存放已经发送的，需要等待返回的指令，  Panda2MsgID 为读取指令
        /// <summary>
        /// Pending commands kept sorted by descending priority; index 0 is always the next one
        /// SendNextCMD tries to write.
        /// </summary>
        private List<QueueMsg> _listQueueMsg = new List<QueueMsg>(); //存放指令
        /// <summary>
        /// The capacity is compared with ==, so eviction in AddCMDToQueue runs only when the list
        /// holds exactly this many entries at the moment a new one arrives.
        /// </summary>
        private int _maxQueueMsgCount = 11;                    //最大的队列数量
        /// <summary>
        /// Priority 0 on this entry means no reply is awaited, and that is the only state in which
        /// SendNextCMD writes anything. A successful send stores the sent entry here with its
        /// nonzero priority, which holds back the queue until the priority is set back to 0.
        /// </summary>
        public QueueMsg CurrentWaitCMD; //当前需要等待返回的指令
        /// <summary>
        /// SendNextCMD copies each entry's description here just before writing, and SendDataToSP
        /// reads it for log and hint text. A direct SendDataToSP call therefore reuses whatever
        /// description was set last.
        /// </summary>
        public string CurrentCommandDescEx = "";//有些指令传入的命令描述
        /// <summary>
        /// Set to DateTime.Now by SendNextCMD after each successful write of a queued entry.
        /// </summary>
        public DateTime LastSendTime;//发送每次指令的时间
        /// <summary>
        /// Reset to 1000 by SendNextCMD after each successful write of a queued entry.
        /// </summary>
        public int NextTimeoutMilliseconds = 1000;//下一次超时的时间
        /// <summary>
        /// Reset to 0 by SendNextCMD after each successful write of a queued entry.
        /// </summary>
        public int SendTimesTiemout = 0;//超时发送次数
        /// <summary>
        /// Set to true by UpdateDataCache after its first advanced-setup read batch. While it is
        /// true, later advanced-setup calls queue nothing. Nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool IsUpdateDataCaching = false;//高级设置读取标识

        /// <summary>
        /// All four helpers log under the FrmMain type rather than this class, so the entries
        /// appear under that logger.
        /// </summary>
        private void LogError(Exception ex) { LogHelper.Error(typeof(FrmMain), ex); }
        private void LogError(string msg) { LogHelper.Error(typeof(FrmMain), msg); }
        private void LogShowError(Exception ex, string msg) { LogHelper.ShowError(typeof(FrmMain), ex.ToString(), msg); }
        private void LogInfo(string msg) { LogHelper.Info(typeof(FrmMain), msg); }



        ///<summary>
        ///<para>功能：发送获得指令对于的返回指令。比如发送读取PID参数的指令时，飞控返回返回PID指令.</para>
        ///<para>日期：2014年5月30日星期五</para>
        ///</summary>
        ///<param name="read">(Panda2MsgID) 指令类型</param>
        ///<returns>(Panda2MsgID) </returns>
        public Panda2MsgID GetCommandReturnByRead(Panda2MsgID read)
        {
            // Looks up the response ID registered by a Cmd read method. Unregistered reads, and
            // any exception, give Panda2MsgID.None. Example: after Cmd读取PID参数值 runs,
            // ReadPIDControlParams gives ResponsePIDControlParams.
            try
            {
                if (DicCommandReadToReturn.ContainsKey(read))
                {
                    return DicCommandReadToReturn[read];
                }
                return Panda2MsgID.None;
            }
            catch (Exception)
            {
                return Panda2MsgID.None;
            }
        }

        ///<summary>
        ///<para>功能：获取飞控返回指令对应的发送指令，比如获取返回PID参数对应的发送指令是读取PID参数指令。</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        ///<param name="returnmsgID"></param>
        ///<returns></returns>
        public Panda2MsgID GetCommandReadByReturn(Panda2MsgID returnmsgID)
        {
            // Reverse lookup in linear time. ContainsValue scans the dictionary, then the foreach
            // returns the first key whose value matches. Example: ResponseRudderDirections gives
            // ReadRudderDirections, while FCInstallDir maps to itself and gives itself back. If
            // several reads shared one response ID, the key returned would depend on dictionary
            // enumeration order. An ID that no read maps to gives None.
            try
            {
                if (DicCommandReadToReturn.ContainsValue(returnmsgID))
                {
                    foreach (KeyValuePair<Panda2MsgID, Panda2MsgID> kvp in DicCommandReadToReturn)
                    {
                        if (kvp.Value == returnmsgID)
                        {
                            return kvp.Key;
                        }
                    }
                }
                return Panda2MsgID.None;
            }
            catch (Exception)
            {
                return Panda2MsgID.None;
            }
        }


        ///<summary>
        ///<para>功能：添加指令到队列，以便通过串口发送</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        ///<param name="data">(byte[]) 数据内容</param>
        ///<param name="type">(byte) 协议类型</param>
        ///<returns></returns>
        public bool AddCMDToQueue(byte[] data, byte type, int priority = 1,string commandDescEx="")
        {
            try
            {
                // Caller text takes precedence. Otherwise the type byte is cast back to
                // Panda2MsgID and described by GetDescriptionByMsgID, which gives the
                // unknown-command text for any ID it does not list.
                string msgDesc = commandDescEx;
                if (string.IsNullOrEmpty(msgDesc)) msgDesc = GetDescriptionByMsgID((Panda2MsgID)type);

                // Refuses the command when the port is missing or closed, or when communication is
                // not confirmed. In that case it shows a not-connected hint naming the command,
                // queues nothing and returns false.
                if (KSerialPort == null || !KSerialPort.IsOpen || !IsCorrectConnect)
                {
                    string modelFormat = LanguageHelper.GetText("T002", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送失败，请先连接飞控");
                    // The localized template has the angle brackets written as | and %; they are
                    // turned back into < and > before string.Format fills in the description.
                    // Every template in this class gets the same replacement.
                    modelFormat = modelFormat.Replace("|", "<").Replace("%", ">");
                    string msg = string.Format(modelFormat, msgDesc);
                    if (_FrmMain != null) _FrmMain.ShowOperateHint(msg, false);
                    return false;
                }
                //线程安全锁
                lock (_listQueueMsg)
                {
                    //检查集合里面是否存在与这个指令相同的指令，主要是针对位置信息等，一般获得到的都是最新数据，这样就防止一样的指令多次。
                    foreach (QueueMsg queueMsg1 in _listQueueMsg)
                    {
                        // Drops only the first earlier entry with the same MsgType, then leaves
                        // the loop at once, which is why removing inside the foreach does not
                        // break the enumeration. The new request takes that entry's place at the
                        // position its priority earns, so repeated polls of the same data keep
                        // only the latest unsent request.
                        if (queueMsg1.MsgType == type)
                        {
                            _listQueueMsg.Remove(queueMsg1);
                            break;
                        }
                    }

                    //上限。防止堆栈数量过大
                    if (_listQueueMsg.Count == _maxQueueMsgCount)
                    {
                        QueueMsg remove = new QueueMsg();
                        // Picks the eviction candidate. The default entry is replaced by the next
                        // entry whenever the candidate has no data, or the next entry has a
                        // strictly lower priority. On equal priorities the earlier candidate is
                        // kept.
                        foreach (QueueMsg queueMsg2 in _listQueueMsg) //如果调通超过上限时，就需要删除优先级最低的指令
                        {
                            if (remove.msgData == null)
                            {
                                remove = queueMsg2;
                            }
                            else
                            {
                                if (queueMsg2.Priority < remove.Priority)
                                {
                                    remove = queueMsg2;
                                }
                            }
                        }

                        // A candidate with priority 0 stays in the list. The new entry is appended
                        // anyway, so in that case the list ends up one longer than the capacity.
                        if (remove.Priority != 0) //小于等于0 时，就不能移除，如果移除就，就没有了当前正在等待的指令了
                        {
                            _listQueueMsg.Remove(remove);
                            // If the evicted entry equals the awaited command, the wait is
                            // cancelled and the form is told to stop. SendNextCMD can then write
                            // again instead of waiting for a reply to a command that is gone.
                            if (CurrentWaitCMD.Equals(remove))
                            {
                                CurrentWaitCMD.Priority = 0; //如果某个指令正在等待中，那么这时候就需要把当前的指令的等待取消，防止移动了堆栈，但没有收到消息，一直等待
                                if (_FrmMain != null)
                                {
                                    _FrmMain.StartOrStop(false);
                                }
                            }
                        }
                    }

                    // Every new entry asks for timeout handling and carries the resolved
                    // description, which SendNextCMD later copies into CurrentCommandDescEx.
                    QueueMsg queueMsg = new QueueMsg
                    {
                        MsgType = type,
                        msgData = data,
                        IsNeedTimeout = true,
                        Priority = priority,
                        CurrentCommandDescEx = msgDesc
                    };
                    //插队（优先级大于已经插入队列的消息）
                    _listQueueMsg.Add(queueMsg);
                    // Re-sorts the list after appending. OrderByDescending is stable, so a new
                    // entry goes behind existing entries of equal priority and ahead of all lower
                    // ones. Example: [1, 1] plus a priority-10 return command becomes [10, 1, 1],
                    // so the return command is the next one written.
                    List<QueueMsg> sortedQueue = _listQueueMsg.OrderByDescending(o => o.Priority).ToList();
                    _listQueueMsg.Clear();
                    _listQueueMsg.AddRange(sortedQueue);
                }


                // Called after the lock is released. It writes immediately only when no reply is
                // awaited; otherwise the entry waits in the list. The true result means the
                // command was queued, not that it was sent.
                SendNextCMD();//发送消息

                return true;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }
        ///<summary>
        ///<para>功能：清空队列</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void ClearCMDQueue()
        {
            // Empties only the pending list. CurrentWaitCMD is left as it is, so a command already
            // written stays awaited.
            _listQueueMsg.Clear();
        }



        ///<summary>
        ///<para>功能：序列化飞控指令为byte[]</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        ///<param name="data"></param>
        ///<returns></returns>
        public byte[] SerializationCommand(CommandSerializationBase data)
        {
            try
            {
                // The object writes its fields through the IStream interface into a cache stream
                // created with a 4096 capacity argument.
                MyCacheStream m = new MyCacheStream(4096);
                IStream stream = m;
                data.serialization(ref stream);
                byte[] bb = m.getBuffer();
                //由于MyCacheStream中的公共缓冲区命令比较长，所以不能直接作为byte[]，所以就另外创建一个大小一样的数组，并转移
                byte[] rtnBytes = new byte[m.Length];
                // Copies only the m.Length written bytes. A 3-byte payload, for example, becomes a
                // 3-byte array even though the buffer behind the stream is larger.
                Buffer.BlockCopy(bb, 0, rtnBytes, 0, m.Length);
                m.close();
                m = null;
                data = null;
                return rtnBytes;
            }
            catch (Exception ex)
            {

                // Any serialization error is logged and null is returned.
                LogError(ex);
                return null;
            }
        }

        ///<summary>
        ///<para>功能：从队列取出元素，并发送到串口</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void SendNextCMD()
        {
            try
            {
                QueueMsg queueMsg = new QueueMsg();
                lock (_listQueueMsg)
                {
                    // Writes only when the list is non-empty and CurrentWaitCMD.Priority is 0; in
                    // every other case it returns without changing anything. Because AddCMDToQueue
                    // keeps the list sorted, the head is the highest-priority entry, and the
                    // earliest-added one among equals.
                    if (_listQueueMsg.Count > 0 && CurrentWaitCMD.Priority == 0)
                    {
                        queueMsg = _listQueueMsg[0];
                    }
                    else
                    {
                        return;
                    }
                    // A head entry with priority 0 is never written and stays at index 0.
                    if (queueMsg.Priority != 0)
                    {
                        // SPMessage combines the one-byte message type with the payload.
                        // CombineSendData gives the complete byte array that goes to the port; a
                        // null payload means a command with no data.
                        SPMessage data = new SPMessage
                        {
                            BType = new byte[] { queueMsg.MsgType },
                            BData = queueMsg.msgData
                        };

                        byte[] data2 = data.CombineSendData;
                        // Set before the write so that SendDataToSP logs and shows this entry's
                        // description, not the previous command's.
                        CurrentCommandDescEx = queueMsg.CurrentCommandDescEx;
                        // The entry leaves the list only after a successful write. If the write
                        // fails, the entry stays at the head for the next SendNextCMD call. The
                        // write happens while the lock is held, so a concurrent AddCMDToQueue
                        // waits until the bytes are handed to the port.
                        if (SendDataToSP(data2))
                        {
                            byte[] data3 = new byte[data2.Length - 2];
                            Buffer.BlockCopy(data2, 2, data3, 0, data3.Length);
                            _listQueueMsg.Remove(queueMsg);
                            // The sent entry becomes the awaited command and keeps its nonzero
                            // priority, which stops further writes until that priority is set back
                            // to 0. The form is started, and the send time, the 1000 ms timeout
                            // and the retry count all restart from this write.
                            CurrentWaitCMD = queueMsg;
                            if (_FrmMain != null) _FrmMain.StartOrStop(true);
                            LastSendTime = DateTime.Now;
                            NextTimeoutMilliseconds = 1000;
                            SendTimesTiemout = 0;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：发送数据到串口</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        ///<param name="data">(byte[]) 数据</param>
        ///<returns></returns>
        public bool SendDataToSP(byte[] data, bool isTimeoutSend = false, int times = 0)
        {

            try
            {
                // Writes the whole array. A missing or closed port returns false without writing,
                // and any exception from the write is logged and also returns false.
                if (KSerialPort != null && KSerialPort.IsOpen)
                {
                    KSerialPort.Write(data, 0, data.Length);
                    Panda2MsgID msgID = Panda2MsgID.None;
                    try
                    {
                        // Byte 3 of the combined data is read as the message ID, used only for the
                        // log text. A shorter array throws here; the error is logged, msgID stays
                        // None, and the method still returns true.
                        msgID = (Panda2MsgID)data[3];
                    }
                    catch (Exception ex)
                    {
                        LogError(ex);
                    }

                    // The stored description takes precedence. The enum's own description is used
                    // only when the stored text is empty.
                    string cmd = CurrentCommandDescEx;
                    if (string.IsNullOrEmpty(cmd))
                    {
                        cmd = PublicMothod.GetEnumDescription<Panda2MsgID>(msgID);
                    }

                    // Debug.WriteLine calls are compiled only into builds that define DEBUG, so in
                    // other builds the hex dump appears only in the info log below.
                    Debug.WriteLine("\r\n〓〓〓〓〓 " + cmd + "操作");
                    Debug.WriteLine("发至串口：" + PublicMothod.ByteArrayToHexStr(data));
                    string modelFormat = LanguageHelper.GetText("T003", Global.CurrentLanguage.Logogram, "发送指令 < {0} > ");
                    modelFormat = modelFormat.Replace("|", "<").Replace("%", ">");
                    string msg = string.Format(modelFormat, cmd);

                    // The retry template with an attempt count is used only when isTimeoutSend is
                    // true and times is positive. For example, times 2 gives the second-retry
                    // text, while times 0 keeps the plain send message even when isTimeoutSend is
                    // set.
                    if (isTimeoutSend && times > 0)
                    {
                        modelFormat = LanguageHelper.GetText("T004", Global.CurrentLanguage.Logogram, "超时重发指令 < {0} > 第{1}次");
                        modelFormat = modelFormat.Replace("|", "<").Replace("%", ">");
                        msg = string.Format(modelFormat, cmd, times);
                    }

                    if (_FrmMain != null)
                    {
                        _FrmMain.ShowOperateHint(msg, false);
                    }
                    LogInfo("【发送指令】" + msg + "：" + PublicMothod.ByteArrayToHexStr(data));
                    // True means the bytes were handed to the port; it says nothing about whether
                    // the controller replied.
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        ///<summary>
        ///<para>功能：发送读取PID参数的指令</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取PID参数值()
        {
            try
            {
                // Registers the expected response before queueing. AddCMDToQueue can write the
                // command at once, and the reply is matched back through DicCommandReadToReturn.
                // Because of the ContainsKey check, the first mapping registered for a key is
                // kept.
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadPIDControlParams))
                {
                    DicCommandReadToReturn[Panda2MsgID.ReadPIDControlParams] = Panda2MsgID.ResponsePIDControlParams;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadPIDControlParams);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取遥控舵机方向参数</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取舵面方向()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadRudderDirections))
                {
                    // The rudder-direction read is answered by ResponseRudderDirections.
                    DicCommandReadToReturn[Panda2MsgID.ReadRudderDirections] = Panda2MsgID.ResponseRudderDirections;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadRudderDirections);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取飞行器飞控安装方向</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取飞控安装方向()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.FCInstallDir))
                {
                    // The controller answers the install-direction read with the same ID, so the
                    // key maps to itself.
                    DicCommandReadToReturn[Panda2MsgID.FCInstallDir] = Panda2MsgID.FCInstallDir;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.FCInstallDir);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取飞控增稳方向</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取增稳方向()
        {
            try
            {
                // Uses the same read and response IDs as Cmd读取舵面方向. While one of them is still
                // unsent, queueing the other replaces it by the same-type rule in AddCMDToQueue.
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadRudderDirections))
                {
                    DicCommandReadToReturn[Panda2MsgID.ReadRudderDirections] = Panda2MsgID.ResponseRudderDirections;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadRudderDirections);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取机型类型</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取飞机类型()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadMixedModeParameter))
                {
                    // The aircraft type is read through the mixed-mode parameter message, and the
                    // answer arrives as ResponseMixedModeParameter.
                    DicCommandReadToReturn[Panda2MsgID.ReadMixedModeParameter] = Panda2MsgID.ResponseMixedModeParameter;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadMixedModeParameter);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取飞控飞行参数</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取飞行参数()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadFlightParams))
                {
                    // The flight-parameter read is answered by FlightParams.
                    DicCommandReadToReturn[Panda2MsgID.ReadFlightParams] = Panda2MsgID.FlightParams;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadFlightParams);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取飞控增益控制器，增益控制器</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取增益控制()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadGainFactors))
                {
                    // The gain read is self-mapped: the reply carries the same ID as the request.
                    DicCommandReadToReturn[Panda2MsgID.ReadGainFactors] = Panda2MsgID.ReadGainFactors;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadGainFactors);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 功能：发送读取飞控半径围栏指令
        /// </summary>
        public void Cmd读取半径围栏()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.GetRadiusRail))
                {
                    // The radius-fence read is self-mapped as well.
                    DicCommandReadToReturn[Panda2MsgID.GetRadiusRail] = Panda2MsgID.GetRadiusRail;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.GetRadiusRail);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        ///<summary>
        ///<para>功能：读取航点数量</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取航点数量()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.GetWaypointCount))
                {
                    // The waypoint-count read is answered by RecWaypointCount.
                    DicCommandReadToReturn[Panda2MsgID.GetWaypointCount] = Panda2MsgID.RecWaypointCount;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.GetWaypointCount);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取航点信息</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        ///<param name="flag">(byte) 航点编号</param>
        public void Cmd读取航点信息(byte flag, string hint = "")
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.GetWaypointInfo))
                {
                    DicCommandReadToReturn[Panda2MsgID.GetWaypointInfo] = Panda2MsgID.RecWaypointInfo;
                }
                // The payload is the single waypoint-number byte, and the optional hint becomes
                // the description. Entries of the same type replace each other while unsent, so
                // queueing reads for waypoints 1, 2 and 3 while a reply is awaited leaves only the
                // read for 3 in the list.
                AddCMDToQueue(new byte[] { flag }, (byte)Panda2MsgID.GetWaypointInfo, 1, hint);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：读取拍照参数</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd读取拍照参数()
        {
            try
            {
                // The description shown for this read is the localized text for reading the photo
                // start and end points.
                string hint = GARTEMEX.UI.LanguageHelper.GetText("T873", Global.CurrentLanguage.Logogram, "读取拍照起始点和结束点");
                AddCMDToQueue(null, (byte)Panda2MsgID.ReadAerialPhotoParams, 1, hint);
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadAerialPhotoParams))
                {
                    DicCommandReadToReturn[Panda2MsgID.ReadAerialPhotoParams] = Panda2MsgID.ReadAerialPhotoParams;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        public void CmdReadPOSFileList()
        {
            // The POS file-list read is self-mapped. The description comes from the same text key
            // that GetDescriptionByMsgID uses for this ID.
            if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadPOSFileList))
            {
                DicCommandReadToReturn[Panda2MsgID.ReadPOSFileList] = Panda2MsgID.ReadPOSFileList;
            }

            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T809", Global.CurrentLanguage.Logogram, "读取POS文件列表");

            AddCMDToQueue(null, (byte)Panda2MsgID.ReadPOSFileList, 1, cmd);
        }
        public void CmdReadPOSFileContent(short block)
        {
            if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ReadPOSFileContent))
            {
                DicCommandReadToReturn[Panda2MsgID.ReadPOSFileContent] = Panda2MsgID.POSFileContent;
            }
            // The requested block number is serialized into the payload, and the reply maps to
            // POSFileContent. A newer block request replaces an older unsent one, because both
            // share one message type.
            Command.SerializationAbout.ReadPOSFileContent rc = new Command.SerializationAbout.ReadPOSFileContent();
            rc.mBlock = block;
            byte[] data = SerializationCommand(rc);

            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T810", Global.CurrentLanguage.Logogram, "读取POS文件内容");
            AddCMDToQueue(data, (byte)Panda2MsgID.ReadPOSFileContent, 1, cmd);
        }
        public void CmdDelAllPOSFile()
        {
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T880", Global.CurrentLanguage.Logogram, "删除所有POS文件");
            // Queued with no response mapping, so GetCommandReadByReturn finds no read for a reply
            // to it.
            AddCMDToQueue(null, (byte)Panda2MsgID.DelAllPOSFiles, 1, cmd);
        }

        ///<summary>
        ///<para>功能：写航点到飞控的Flash里面</para>
        ///<para>日期：2014年5月30日</para>
        ///</summary>
        public void Cmd写Flash航点()
        {
            // No payload and default priority 1; the description comes from GetDescriptionByMsgID.
            AddCMDToQueue(null, (byte)Panda2MsgID.WriteWaypoinbtInFlash);
        }

        ///<summary>
        ///<para>功能：把参数写入飞控的Flash里面,包括辅助设置界面涉及到的所有参数</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        public void Cmd写Flash2()
        {
            // Sends the write-to-Flash command with no payload.
            AddCMDToQueue(null, (byte)Panda2MsgID.Write2Flash, 1);
        }

        ///<summary>
        ///<para>功能：记录油门值</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        /// <param name="flag">0：记录最小值；1：记录最大值</param>

        public void Cmd记录油门值(byte flag)
        {
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T881", Global.CurrentLanguage.Logogram, "记录油门最大值");
            // Flag 0 selects the minimum-value text and any other value the maximum-value text.
            // The flag byte itself is sent unchanged as the one-byte payload.
            if (flag == 0)
            {
                cmd = GARTEMEX.UI.LanguageHelper.GetText("T882", Global.CurrentLanguage.Logogram, "记录油门最小值");
            }
            AddCMDToQueue(new byte[] { flag }, (byte)Panda2MsgID.RememberThrottleValue, 1, cmd);
        }

        ///<summary>
        ///<para>功能：陀螺仪初始化</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        public void Cmd陀螺仪初始化()
        {
            // Sends the gyro initialisation command with no payload and default priority.
            AddCMDToQueue(null, (byte)Panda2MsgID.InitAttitude);
        }

        ///<summary>
        ///<para>功能：设置目标高度</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="kvalue">(double) 高度的整数值</param>
        public void Cmd设置目标高度(double kvalue)
        {
            try
            {
                NewSettingHeight data = new NewSettingHeight();
                // The double is formatted with ToString and parsed as a short, both in the current
                // culture, so only whole values from -32768 to 32767 pass. For example, 120.0
                // formats as "120" and is sent as 120, while 120.5 or 40000 fails and the
                // input-format message is shown instead.
                if (short.TryParse(kvalue.ToString(), out data.mHeight))
                {
                    byte[] rc = SerializationCommand(data);
                    AddCMDToQueue(rc, (byte)Panda2MsgID.SettingHeight);
                }
                else
                {
                    string msg = LanguageHelper.GetText("T040", Global.CurrentLanguage.Logogram, "输入格式不正确");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        ///<summary>
        ///<para>功能：设置飞行速度</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="kvalue">(double) 速度值，单位km/h</param>
        public void Cmd设置目标速度(double kvalue)
        {
            try
            {

                // Converts km/h to m/s; for example, 36 km/h becomes 10.
                kvalue /= 3.6;

                NewNavigationSpeed data = new NewNavigationSpeed();
                float value;
                if (float.TryParse(kvalue.ToString(), out value))
                {
                    // The "0" format rounds to a whole number, and byte.Parse turns that into the
                    // payload. For example, 50 km/h becomes 13.888… m/s, then "14", then 14. A
                    // result above 255 (roughly 918 km/h and up) makes byte.Parse throw; the catch
                    // logs it and nothing is queued.
                    data.mSpeed = byte.Parse(value.ToString("0"));
                    byte[] rc = SerializationCommand(data);
                    AddCMDToQueue(rc, (byte)Panda2MsgID.NavigationSpeed);
                }
                else
                {
                    string msg = LanguageHelper.GetText("T040", Global.CurrentLanguage.Logogram, "输入格式不正确");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        ///<summary>
        ///<para>功能：设置单张拍照控制</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>

        public void Cmd设置单张拍照()
        {
            try
            {
                TakingPictures data = new TakingPictures();
                // Only flag 1 is ever sent from here, with default priority 1.
                data.mFlag = 1;//启用单张拍照控制
                byte[] rc = SerializationCommand(data);
                AddCMDToQueue(rc, (byte)Panda2MsgID.TakingPictures);
            }
            catch (Exception ex)
            {

                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：设置自动拍照控制</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="isOpen">是否打开自动拍照控制</param>
        public void Cmd设置自动拍照(bool isOpen)
        {
            try
            {
                SettingAutomaticCamera data = new SettingAutomaticCamera();
                data.mFlag = (byte)(isOpen ? 1 : 0); //1）启用自动拍照控制；0）关闭自动拍照控制；
                // The flag is serialized through SettingAutomaticCamera and queued with the
                // description from GetDescriptionByMsgID.
                byte[] rc = SerializationCommand(data);
                AddCMDToQueue(rc, (byte)Panda2MsgID.SettingAutomaticCamera);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：设置增益控制</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="value1"></param>
        ///<param name="value2"></param>
        ///<param name="value3"></param>
        ///<param name="value4"></param>
        public void Cmd设置增益控制(double value1, double value2, double value3, double value4)
        {
            try
            {
                GainFactors data = new GainFactors();
                // Convert.ToByte rounds to the nearest integer with ties to even (2.5 becomes 2,
                // 3.5 becomes 4). It throws for values outside 0–255, which aborts the whole
                // command: the catch logs the error and none of the four gains is sent.
                data.mAileronGain = Convert.ToByte(value1);
                data.mLiftGain = Convert.ToByte(value2);
                data.mThrottleGain = Convert.ToByte(value3);
                data.mDirectionGain = Convert.ToByte(value4);

                byte[] rc = SerializationCommand(data);
                AddCMDToQueue(rc, (byte)Panda2MsgID.SetGainFactors);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：设置起飞油门</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        public void Cmd设置起飞油门(byte value)
        {
            try
            {
                string cmd = GARTEMEX.UI.LanguageHelper.GetText("T859", Global.CurrentLanguage.Logogram, "设置起飞油门");
                // The throttle byte is sent unchanged as the one-byte payload.
                AddCMDToQueue(new byte[] { value }, (byte)Panda2MsgID.SettingClimbAccelerator, 1, cmd);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：设置通讯中断，自动返航</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="set">true:返航，false：不返航</param>
        public void Cmd设置通讯中断返航(bool set)
        {
            // True sends 0x01 and false sends 0x00 as the one-byte payload.
            byte flag = 0x01;
            if (!set)
            {
                flag = 0x00;
            }
            AddCMDToQueue(new byte[] { flag }, (byte)Panda2MsgID.SettingAutoReturn);
        }

        ///<summary>
        ///<para>功能：设置电压校正</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="value"></param>
        public void Cmd设置电压校正(byte value)
        {
            try
            {
                // The correction byte is serialized through VoltageError. The description uses the
                // same text key that GetDescriptionByMsgID uses for this ID.
                VoltageError data = new VoltageError();
                data.mVolError = value;
                byte[] rc = SerializationCommand(data);
                string cmd = GARTEMEX.UI.LanguageHelper.GetText("T808", Global.CurrentLanguage.Logogram, "电压校正");
                AddCMDToQueue(rc, (byte)Panda2MsgID.VoltageError, 1, cmd);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        ///<summary>
        ///<para>功能：设置半径围栏</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="distance">(int) 距离，0~32768 单位m</param>
        public void Cmd设置半径围栏(int distance)
        {
            // BitConverter.GetBytes writes all four bytes of the int in the machine's byte order;
            // on a little-endian host, 500 becomes F4 01 00 00. The range given in the doc comment
            // is not checked here.
            byte[] data = BitConverter.GetBytes(distance);

            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T803", Global.CurrentLanguage.Logogram, "设置半径围栏");
            AddCMDToQueue(data, (byte)Panda2MsgID.SetRadiusRail, 1, cmd);
        }

        public void Cmd设置导航模式(byte mode)
        {
            NavigationMode data = new NavigationMode();
            data.mNavigationMode = mode;
            data.mData1 = 58;
            data.mData2 = 41;
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T891", Global.CurrentLanguage.Logogram, "设置定向飞行");
            // Only mode 2 goes on to serialization and queueing, with the route-flight text; any
            // other mode returns here and nothing is sent.
            switch (mode)
            {
                case 2:
                    cmd = GARTEMEX.UI.LanguageHelper.GetText("T892", Global.CurrentLanguage.Logogram, "设置航线飞行");
                    break;
                default:
                    return;
            }
            byte[] rc = SerializationCommand(data);
            AddCMDToQueue(rc, (byte)Panda2MsgID.NavigationMode, 1, cmd);
        }

        ///<summary>
        ///<para>功能：设置特殊控制模式</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        /// <param name="mode">模式</param>
        public bool Cmd设置特殊模式(byte mode)
        {
            // Every mode is queued at priority 1 except mode 0.
            int priority = 1;
            SpecialControlMode data = new SpecialControlMode();
            data.mSpecialTask = mode;

            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T883", Global.CurrentLanguage.Logogram, "设置返航");
            switch (mode)
            {
                case 0:
                    data.mData1 = 239;
                    data.mData2 = 144;
                    // Mode 0 (return) gets priority 10. After the re-sort in AddCMDToQueue it is
                    // written ahead of all queued priority-1 commands, but it still waits while
                    // another command's reply is awaited.
                    priority = 10;///设置返航指令，提高优先级
                    break;
                case 1:
                    // The hover text is used when FrmMain.FYMode equals "FY_M" and the circling
                    // text otherwise. Both cases send the same data bytes; only the description
                    // differs.
                    if (FrmMain.FYMode.Equals("FY_M"))
                    {
                        cmd = GARTEMEX.UI.LanguageHelper.GetText("T50801", Global.CurrentLanguage.Logogram, "设置悬停");
                    }
                    else
                    {
                        cmd = GARTEMEX.UI.LanguageHelper.GetText("T884", Global.CurrentLanguage.Logogram, "设置原地盘旋");
                    }
                    data.mData1 = 206;
                    data.mData2 = 128;

                    break;
                case 2:
                    cmd = GARTEMEX.UI.LanguageHelper.GetText("T885", Global.CurrentLanguage.Logogram, "设置自动起飞");
                    data.mData1 = 173;
                    data.mData2 = 176;
                    break;
                case 0xFF:
                    cmd = GARTEMEX.UI.LanguageHelper.GetText("T886", Global.CurrentLanguage.Logogram, "取消指令");

                    data.mData1 = 31;
                    data.mData2 = 142;
                    break;
                // Any mode other than 0, 1, 2 and 0xFF returns false without serializing or
                // queueing.
                default:
                    return false;
            }
            byte[] rc = SerializationCommand(data);
            // Returns AddCMDToQueue's result, which is false when the port is not connected or
            // communication is not confirmed.
            return AddCMDToQueue(rc, (byte)Panda2MsgID.SpecialControlMode, priority, cmd);
        }

        ///<summary>
        ///<para>功能：指点飞行，到指定位置</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="point">飞行经纬度和高度</param>
        public void Cmd设置指点飞行(PointLatLngAlt point)
        {
            ChangeCurWaypoint data = new ChangeCurWaypoint();
            // The PointLatLngAlt is converted explicitly to PointLatLng, and only that value is
            // placed in the ChangeCurWaypoint message.
            data.mLatLng = (PointLatLng)point;
            byte[] rc = SerializationCommand(data);
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T834", Global.CurrentLanguage.Logogram, "设置指点飞行");
            AddCMDToQueue(rc, (byte)Panda2MsgID.ChangeCurWaypoint, 1, cmd);
        }

        ///<summary>
        ///<para>功能：设置航点数</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="count">总数</param>
        public void Cmd设置航点数量(byte count)
        {
            // The count byte is sent unchanged; its description comes from GetDescriptionByMsgID.
            AddCMDToQueue(new byte[] { count }, (byte)Panda2MsgID.SettingWaypointCount);
        }

        ///<summary>
        ///<para>功能：设置航点信息</para>
        ///<para>日期：2014年6月6日</para>
        ///</summary>
        ///<param name="index">航点编号</param>
        ///<param name="latLng">经纬度坐标</param>
        ///<param name="height">高度，-32,768 ~ 32,767</param>
        public void Cmd设置航点信息(byte index, PointLatLng latLng, short height, string hint = "")
        {

            // Each waypoint is queued as its own SettingWaypoint entry. Since the list keeps one
            // unsent entry per message type, queueing several waypoints while a reply is awaited
            // leaves only the last one unsent.
            SettingWaypoint data = new SettingWaypoint();
            data.mWaypointNum = index;
            data.mHeight = height;
            data.mWaypoint = latLng;
            byte[] rc = SerializationCommand(data);
            // An empty hint makes AddCMDToQueue fall back to the generic description for setting
            // waypoint info.
            AddCMDToQueue(rc, (byte)Panda2MsgID.SettingWaypoint, 1, hint);

        }

        public void Cmd设置目标航点(byte p)
        {
            SetTargetWaypoint data = new SetTargetWaypoint();
            // The waypoint number is serialized through SetTargetWaypoint and queued at default
            // priority.
            data.mTargetWaypointBegin = p;
            byte[] rc = SerializationCommand(data);
            AddCMDToQueue(rc, (byte)Panda2MsgID.SetTargetWaypoint);
        }

        public void Cmd设置拍照起始点结束点(byte start, byte end)
        {
            AerialPhotoParams data = new AerialPhotoParams();
            // The start and end photo point numbers are serialized together in one
            // AerialPhotoParams message.
            data.mAerialPhotoBegin = start;
            data.mAerialPhotoEnd = end;
            byte[] rc = SerializationCommand(data);
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T874", Global.CurrentLanguage.Logogram, "设置拍照点");
            AddCMDToQueue(rc, (byte)Panda2MsgID.WriteAerialPhotoParams, 1, cmd);
        }

        public void Cmd设置拍照间距(short distance)
        {
            SetPhotoSpacing data = new SetPhotoSpacing();
            // The spacing is serialized as a short through SetPhotoSpacing.
            data.mSpacingDistance = distance;
            byte[] rc = SerializationCommand(data);
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T898", Global.CurrentLanguage.Logogram, "设置拍照间距");
            AddCMDToQueue(rc, (byte)Panda2MsgID.PhotoSpacing, 1, cmd);
        }

        public void Cmd设置拍照延迟(short ms)
        {
            POSDelay data = new POSDelay();
            // The delay, in the unit named by the parameter, is serialized as a short through
            // POSDelay.
            data.mPOSDelay = ms;
            byte[] rc = SerializationCommand(data);
            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T897", Global.CurrentLanguage.Logogram, "设置拍照延迟");
            AddCMDToQueue(rc, (byte)Panda2MsgID.POSDelay, 1, cmd);
        }

        public bool Cmd设置拍照模式(byte mode)
        {

            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T896", Global.CurrentLanguage.Logogram, "设置拍照模式");
            // The mode byte is sent unchanged, and the result tells the caller whether the command
            // was queued.
            return AddCMDToQueue(new byte[] { mode }, (byte)Panda2MsgID.SetupCameraMode, 1, cmd);
        }

        public void Cmd记录中立值()
        {
            // Sends the record-neutral-point command with no payload.
            AddCMDToQueue(null, (byte)Panda2MsgID.RecordNeutralPoint);
        }

        public void Cmd设置自动起飞攻角(double value)
        {
            try
            {
                // Convert.ToByte rounds half to even and throws outside 0–255. The catch logs the
                // error and nothing is queued.
                AddCMDToQueue(new byte[] { Convert.ToByte(value) }, (byte)Panda2MsgID.AttackAngle);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd设置自动起飞高度()
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd设置自动降落模式(byte mode)
        {
            try
            {
                // The mode byte is sent unchanged as the payload.
                AddCMDToQueue(new byte[] { mode }, (byte)Panda2MsgID.SetAutoLandMode);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd读取自动降落模式()
        {
            // Sends GetIdleThrottle, which GetDescriptionByMsgID labels as reading the
            // auto-landing mode; the request is self-mapped, so the reply carries the same ID.
            if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.GetIdleThrottle))
            {
                DicCommandReadToReturn[Panda2MsgID.GetIdleThrottle] = Panda2MsgID.GetIdleThrottle;
            }
            AddCMDToQueue(null, (byte)Panda2MsgID.GetIdleThrottle);
        }

        public void Cmd设置开伞高度(double value)
        {
            try
            {
                // Same rounding and overflow rules as the other Convert.ToByte payloads; an
                // out-of-range height is logged and not sent.
                AddCMDToQueue(new byte[] { Convert.ToByte(value) }, (byte)Panda2MsgID.SetParachuteHeight);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd读取开伞高度()
        {
            try
            {

                // The parachute-height read is self-mapped.
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.ParachuteHeight))
                {
                    DicCommandReadToReturn[Panda2MsgID.ParachuteHeight] = Panda2MsgID.ParachuteHeight;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.ParachuteHeight);

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd设置遥控模式(byte mode)
        {
            try
            {
                // The remote-control mode byte is sent unchanged.
                AddCMDToQueue(new byte[] { mode }, (byte)Panda2MsgID.RemoteControlType);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd设置遥控SW2(byte valueTop, byte vlaueCenter, byte valueBottom)
        {
            try
            {
                // The three switch-position values are sent in the order top, center, bottom.
                AddCMDToQueue(new byte[] { valueTop, vlaueCenter, valueBottom }, (byte)Panda2MsgID.SetRemoteControlSW2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void Cmd读取遥控SW2()
        {
            try
            {
                if (!DicCommandReadToReturn.ContainsKey(Panda2MsgID.GetRemoteControlSW2))
                {
                    // The SW2 read is answered by RecRemoteControlSW2.
                    DicCommandReadToReturn[Panda2MsgID.GetRemoteControlSW2] = Panda2MsgID.RecRemoteControlSW2;
                }
                AddCMDToQueue(null, (byte)Panda2MsgID.GetRemoteControlSW2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        public void Cmd设置航线循环(bool set)
        {
            // True sends 0x01 and false sends 0x00, queued with the route-loop description.
            byte flag = 0x01;
            if (!set)
            {
                flag = 0x00;
            }

            string cmd = GARTEMEX.UI.LanguageHelper.GetText("T900", Global.CurrentLanguage.Logogram, "设置航线循环");
            AddCMDToQueue(new byte[] { flag }, (byte)Panda2MsgID.RuoteLoopControl, 1, cmd);
        }

        ///<summary>
        ///<para>功能：更新飞控参数缓存</para>
        ///<para>日期：2014年7月14日星期一</para>
        ///</summary>
        public void UpdateDataCache(bool isAdvancedSetupRead = true)
        {
            try
            {
                // With isAdvancedSetupRead true, the batch runs only while IsUpdateDataCaching is
                // false, and the flag then blocks repeats. With false, the batch always runs and
                // leaves the flag untouched.
                if (isAdvancedSetupRead)
                {
                    if (!IsUpdateDataCaching)
                    {
                        /////仅在高级设置界面获取参数
                        Cmd读取舵面方向();
                        // From an idle, empty list, the first read is written at once and the
                        // other nine wait in the list, within the capacity of 11. If a reply is
                        // already awaited, the second rudder-direction read replaces the first by
                        // the same-type rule, and any entries already pending can push the list
                        // into eviction.
                        Cmd读取PID参数值();
                        Cmd读取飞控安装方向();
                        Cmd读取增稳方向();
                        Cmd读取飞机类型();
                        Cmd读取飞行参数();
                        Cmd读取增益控制();
                        Cmd读取开伞高度();
                        Cmd读取遥控SW2();
                        Cmd读取半径围栏();
                        IsUpdateDataCaching = true; ////在高级设置界面，不用重复读取参数
                    }

                }
                else ///非高级设置界面的查询
                {
                    Cmd读取舵面方向();
                    Cmd读取PID参数值();
                    Cmd读取飞控安装方向();
                    Cmd读取增稳方向();
                    Cmd读取飞机类型();
                    Cmd读取飞行参数();
                    Cmd读取增益控制();
                    Cmd读取开伞高度();
                    Cmd读取遥控SW2();
                    Cmd读取半径围栏();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }



        ///<summary>
        ///<para>功能：根据指令类型获得对应的文字描述</para>
        ///<para>日期：2014年7月14日星期一</para>
        ///</summary>
        ///<param name="msgID">(Panda2MsgID) 指令类型</param>
        ///<returns></returns>
        public string GetDescriptionByMsgID(Panda2MsgID msgID)
        {
            try
            {
                // Each listed ID maps to a localized text key, with a Chinese default passed to
                // LanguageHelper.GetText. Unlisted IDs, including response-only IDs not in the
                // switch, get the unknown-command text. An exception is logged and gives an empty
                // string, which AddCMDToQueue then uses as the description.
                string strRtn = "";
                switch (msgID)
                {
                    case Panda2MsgID.FlightPairing: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T801", Global.CurrentLanguage.Logogram, "飞控配对"); break;
                    case Panda2MsgID.SetPassword: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T802", Global.CurrentLanguage.Logogram, "设置密码"); break;
                    case Panda2MsgID.SetRadiusRail: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T803", Global.CurrentLanguage.Logogram, "设置半径围栏"); break;
                    case Panda2MsgID.GetRadiusRail: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T804", Global.CurrentLanguage.Logogram, "读取半径围栏"); break;
                    case Panda2MsgID.OpenTheUmbrella: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T805", Global.CurrentLanguage.Logogram, "立即开伞"); break;
                    case Panda2MsgID.FlightControlInstallDirection: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T806", Global.CurrentLanguage.Logogram, "设置飞控安装方向"); break;
                    case Panda2MsgID.FCInstallDir: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T807", Global.CurrentLanguage.Logogram, "读取飞控安装方向"); break;
                    case Panda2MsgID.VoltageError: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T808", Global.CurrentLanguage.Logogram, "电压校正"); break;
                    case Panda2MsgID.ReadPOSFileList: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T809", Global.CurrentLanguage.Logogram, "读取POS文件列表"); break;
                    case Panda2MsgID.ReadPOSFileContent: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T810", Global.CurrentLanguage.Logogram, "读取POS文件内容"); break;
                    case Panda2MsgID.DelAllPOSFiles: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T811", Global.CurrentLanguage.Logogram, "删除POS文件内容"); break;
                    case Panda2MsgID.POSFileContent: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T812", Global.CurrentLanguage.Logogram, "返回POS文件内容"); break;
                    case Panda2MsgID.SetAutoLandMode: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T813", Global.CurrentLanguage.Logogram, "设置自动降落模式"); break;
                    case Panda2MsgID.ParachuteHeight: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T814", Global.CurrentLanguage.Logogram, "读取开伞高度"); break;
                    case Panda2MsgID.SetParachuteHeight: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T815", Global.CurrentLanguage.Logogram, "设置开伞高度"); break;
                    case Panda2MsgID.SetTargetWaypoint: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T816", Global.CurrentLanguage.Logogram, "设置目标航点"); break;
                    case Panda2MsgID.NavigationMode: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T817", Global.CurrentLanguage.Logogram, "设置导航模式"); break;
                    case Panda2MsgID.SpecialControlMode: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T818", Global.CurrentLanguage.Logogram, "设置特殊模式"); break;
                    case Panda2MsgID.ControlAutomaticLanding: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T819", Global.CurrentLanguage.Logogram, "控制是否自动降落"); break;
                    case Panda2MsgID.SettingAutoReturn: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T820", Global.CurrentLanguage.Logogram, "设置通讯中断是否返航"); break;
                    case Panda2MsgID.NavigationSpeed: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T821", Global.CurrentLanguage.Logogram, "设置目标飞行速度"); break;
                    case Panda2MsgID.SettingHeight: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T822", Global.CurrentLanguage.Logogram, "设置目标飞行高度"); break;
                    case Panda2MsgID.CircleRadius: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T823", Global.CurrentLanguage.Logogram, "设置转弯半径"); break;
                    case Panda2MsgID.TakingPictures: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T824", Global.CurrentLanguage.Logogram, "设置单张拍照"); break;
                    case Panda2MsgID.SettingAutomaticCamera: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T825", Global.CurrentLanguage.Logogram, "设置自动拍照"); break;
                    case Panda2MsgID.RemoteControlType: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T826", Global.CurrentLanguage.Logogram, "设置遥控模式"); break;
                    case Panda2MsgID.GetRemoteControlSW2: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T827", Global.CurrentLanguage.Logogram, "读取遥控通道控制"); break;
                    case Panda2MsgID.RecRemoteControlSW2: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T828", Global.CurrentLanguage.Logogram, "返回遥控通道控制"); break;
                    case Panda2MsgID.SetRemoteControlSW2: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T829", Global.CurrentLanguage.Logogram, "设置遥控通道控制"); break;
                    case Panda2MsgID.ReadFlightParams: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T830", Global.CurrentLanguage.Logogram, "读取飞行参数"); break;
                    case Panda2MsgID.FlightParams: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T831", Global.CurrentLanguage.Logogram, "返回飞行参数"); break;
                    case Panda2MsgID.SettingWaypointCount: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T832", Global.CurrentLanguage.Logogram, "设置航点总数"); break;
                    case Panda2MsgID.SettingWaypoint: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T833", Global.CurrentLanguage.Logogram, "设置航点信息"); break;
                    case Panda2MsgID.ChangeCurWaypoint: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T834", Global.CurrentLanguage.Logogram, "设置指点飞行"); break;
                    case Panda2MsgID.GetWaypointCount: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T835", Global.CurrentLanguage.Logogram, "读取航点数量"); break;
                    case Panda2MsgID.RecWaypointCount: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T836", Global.CurrentLanguage.Logogram, "返回航点数量"); break;
                    case Panda2MsgID.GetWaypointInfo: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T837", Global.CurrentLanguage.Logogram, "读取航点信息"); break;
                    case Panda2MsgID.RecWaypointInfo: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T838", Global.CurrentLanguage.Logogram, "返回航点信息"); break;
                    case Panda2MsgID.GetIdleThrottle: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T839", Global.CurrentLanguage.Logogram, "读取自动降落模式"); break;
                    case Panda2MsgID.InitAttitude: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T840", Global.CurrentLanguage.Logogram, "陀螺仪初始化"); break;
                    case Panda2MsgID.Write2Flash: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T841", Global.CurrentLanguage.Logogram, "写入Flash"); break;
                    case Panda2MsgID.WriteWaypoinbtInFlash: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T842", Global.CurrentLanguage.Logogram, "航点写入Flash"); break;
                    case Panda2MsgID.RecordNeutralPoint: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T843", Global.CurrentLanguage.Logogram, "记录中立值"); break;
                    case Panda2MsgID.ReadGainFactors: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T844", Global.CurrentLanguage.Logogram, "读取增益控制"); break;
                    case Panda2MsgID.SetGainFactors: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T845", Global.CurrentLanguage.Logogram, "设置增益控制"); break;
                    case Panda2MsgID.InitAirspeedSensor: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T846", Global.CurrentLanguage.Logogram, "初始化空速传感器"); break;
                    case Panda2MsgID.RememberThrottleValue: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T847", Global.CurrentLanguage.Logogram, "记录油门值"); break;
                    case Panda2MsgID.SetMixedControlMode: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T848", Global.CurrentLanguage.Logogram, "设置飞机类型"); break;
                    case Panda2MsgID.ReadMixedModeParameter: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T849", Global.CurrentLanguage.Logogram, "读取飞机类型"); break;
                    case Panda2MsgID.ResponseMixedModeParameter: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T850", Global.CurrentLanguage.Logogram, "返回飞机类型"); break;
                    case Panda2MsgID.RudderDirections: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T851", Global.CurrentLanguage.Logogram, "设置增稳方向"); break;
                    case Panda2MsgID.ReadRudderDirections: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T852", Global.CurrentLanguage.Logogram, "读取增稳方向"); break;
                    case Panda2MsgID.ResponseRudderDirections: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T853", Global.CurrentLanguage.Logogram, "返回增稳方向"); break;
                    case Panda2MsgID.ReadAerialPhotoParams: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T854", Global.CurrentLanguage.Logogram, "读取拍照参数"); break;
                    case Panda2MsgID.WriteAerialPhotoParams: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T856", Global.CurrentLanguage.Logogram, "设置拍照参数"); break;
                    case Panda2MsgID.CruiseThrottle: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T857", Global.CurrentLanguage.Logogram, "设置巡航油门"); break;
                    case Panda2MsgID.AttackAngle: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T858", Global.CurrentLanguage.Logogram, "设置自动起飞攻角"); break;
                    case Panda2MsgID.SettingClimbAccelerator: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T859", Global.CurrentLanguage.Logogram, "设置起飞油门"); break;
                    case Panda2MsgID.AirspeedCorrection: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T860", Global.CurrentLanguage.Logogram, "空速校正"); break;
                    case Panda2MsgID.SetDirectionPIDForHeading: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T861", Global.CurrentLanguage.Logogram, "PID转弯控制"); break;
                    case Panda2MsgID.SetLiftPIDForHeight: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T862", Global.CurrentLanguage.Logogram, "PID高度控制"); break;
                    case Panda2MsgID.SetThrottlePIDForSpeed: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T863", Global.CurrentLanguage.Logogram, "PID油门控制"); break;
                    case Panda2MsgID.SetDirectionPIDForStable: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T864", Global.CurrentLanguage.Logogram, "PID方向控制"); break;
                    case Panda2MsgID.SetLiftPIDForStable: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T865", Global.CurrentLanguage.Logogram, "PID俯仰控制"); break;
                    case Panda2MsgID.SetAileronPIDForHeading: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T866", Global.CurrentLanguage.Logogram, "PID横滚控制"); break;
                    case Panda2MsgID.ReadPIDControlParams: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T867", Global.CurrentLanguage.Logogram, "读取PID参数值"); break;
                    case Panda2MsgID.ResponsePIDControlParams: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T868", Global.CurrentLanguage.Logogram, "返回PID参数值"); break;
                    default: strRtn = GARTEMEX.UI.LanguageHelper.GetText("T899", Global.CurrentLanguage.Logogram, "未知指令"); break;
                }
                return strRtn;

            }
            catch (Exception ex)
            {
                LogError(ex);
                return "";
            }
        }

    }
}
