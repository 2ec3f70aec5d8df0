/*
 * Parses the serial receive buffer into link frames on a background worker and acts on each valid
 * message. Bytes sit in _AnalysisSPData, guarded by AnalysisSPDataBufferCachelocker. The drain
 * loop finds a header byte, discards the bytes before it, cuts one frame by its length byte, wraps
 * it in FYLinkMessage, checks the CRC and passes it to fyLinkData.ParseData. In log-reading mode
 * only log chunks and log-list entries are handled: chunks are assembled in the memory stream ms
 * and written to a file once every 90-byte slot has arrived. In every other mode the parsed data
 * is queued for four workers, and the message id picks a handler that updates form controls, map
 * markers, mission upload and download state, or parameter-driven settings. All of this runs while
 * the buffer lock is held; UI work goes through BeginInvoke in some places and is done directly in
 * others.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Controller.Model;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.Utilities;
using FYLink;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Utilities;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using GARTEMEX.Controller.CustomMarkers;
using System.Net.NetworkInformation;
using static System.Net.WebRequestMethods;
using GARTEMEX.Controller;
using GARTEMEX.Properties;
using System.Resources;
using System.Security.Policy;

namespace GARTEMEX
{
    public partial class FrmMain : UI.KForms.KFrmBase
    {
        /// <summary>
        /// 分析接收信号数据缓存线程
        /// </summary>
        private void bgw分析接收数据缓存_DoWork(object sender, DoWorkEventArgs e)
        {
            // Drains the shared receive buffer under its lock, one frame per pass. Each pass finds
            // a header byte, drops the bytes before it, then parses a frame if enough bytes have
            // arrived.
            try
            {
                // With a null BufferCache the whole run does nothing and the worker completes
                // without touching any counter, flag or queue. The null test is made before the
                // lock is taken, so it only guards against an absent buffer object. It does not
                // guard against an empty buffer; the while condition below handles that case by
                // requiring at least two bytes before any scanning starts.
                if (_AnalysisSPData.BufferCache != null)
                {
                    // The lock is held for the whole drain. That covers every message handler, the
                    // UI marshalling calls, the outgoing SendFYLinkData requests, the file write
                    // at the end of a log download and the parameter dispatch. Any other code that
                    // takes AnalysisSPDataBufferCachelocker waits until this run leaves the loop
                    // or returns. A return from deep inside a handler still releases the lock,
                    // because a C# lock statement releases in a finally block.
                    lock (AnalysisSPDataBufferCachelocker)
                    {
                        // Loops while at least two bytes remain. A pass either consumes bytes or
                        // reaches the break at the incomplete-frame branch, which leaves the rest
                        // for the next run.
                        while (_AnalysisSPData.BufferLen > 1)
                        {
                            // sstart is reset to 0 at the start of every pass. If the buffer
                            // already begins with a header byte, the scan stops at index 0, the
                            // discard step below sees sstart equal to 0 and drops nothing, and
                            // parsing starts straight from the front of the buffer.
                            int sstart = 0;
                            // After this scan, sstart is the index of the first header byte. If
                            // there is no header byte, it is the last index.
                            for (int i = 0; i < _AnalysisSPData.BufferLen; i++)
                            {
                                // sstart is assigned before the header test, not after it. When
                                // the loop ends without a break, it therefore holds the last index
                                // examined. That is the value the discard step relies on to throw
                                // away all but the final byte when no header byte is present
                                // anywhere in the buffer.
                                sstart = i;
                                #region 寻找帧头的起始位置
                                // Either of the two header values starts a frame, and which one it
                                // was matters later because it sets the header length. A byte that
                                // happens to equal a header value inside noise is accepted too.
                                // Such a false start then either fails the length test and waits
                                // for more bytes, or is cut as a frame whose CRC fails, and in
                                // that case its whole computed length is consumed at once.
                                if (_AnalysisSPData.BufferCache[i] == _headerByte2 || _AnalysisSPData.BufferCache[i] == _headerByte1)
                                {
                                    // This try covers only the connect bookkeeping and the break.
                                    // If something in it throws, the exception is logged and the
                                    // for loop carries on past this header byte without breaking.
                                    // The next header byte, or else the last index, then becomes
                                    // sstart, so this frame start is treated as noise and
                                    // discarded.
                                    try
                                    {
                                        // The first header byte seen while disconnected marks the
                                        // link as up and zeroes the per-type receive counters, so
                                        // signal strength is measured from this point.
                                        if (!SPManage.IsCorrectConnect)
                                        {
                                            // IsCorrectConnect is set before the UI delegate is
                                            // queued. A second header byte handled before the
                                            // delegate runs therefore does not queue it again. The
                                            // counters are zeroed only on this
                                            // disconnected-to-connected transition; while the flag
                                            // stays true, later passes skip the whole block and
                                            // the counters keep accumulating.
                                            SPManage.IsCorrectConnect = true;
                                            // _receiveF1F2F3Count is zeroed here but never
                                            // incremented in this method. _receiveAttitudeCount is
                                            // incremented both in log-reading mode and in the
                                            // ATTITUDE case of the telemetry switch.
                                            // _receiveRCCount is incremented only in the
                                            // MANUAL_CONTROL case. All three restart from zero at
                                            // the moment the link is first seen.
                                            _receiveF1F2F3Count = 0;
                                            _receiveAttitudeCount = 0;
                                            _receiveRCCount = 0;
                                            // Controls belong to the UI thread and this runs on a
                                            // background worker, so UI work is marshalled with
                                            // BeginInvoke.
                                            BeginInvoke((MethodInvoker)(() =>
                                            {
                                                // Both timers are enabled inside the queued
                                                // delegate, so they start only when the UI thread
                                                // processes it. That is slightly after the counters
                                                // were zeroed on this worker thread. Any frames
                                                // counted in that short gap are included in the
                                                // first timer interval.
                                                timer信号强度检测.Enabled = true;
                                                timerRC信号强度检测.Enabled = true;
                                                // airinfo.signal is copied from the label's text at
                                                // the moment the delegate runs. The freshly enabled
                                                // timers have not ticked yet, so this is whatever
                                                // strength text the label already showed when the
                                                // connection was detected.
                                                airinfo.signal = lbl信号强度.Text;
                                                // The aircraft info row is added only when
                                                // _isSatelliteNumGreaterThan3 is true at the moment
                                                // the delegate runs. Otherwise the link is still
                                                // marked connected and the timers still start, but
                                                // no row is added here; this block runs only once
                                                // per connection, so it does not try again later.
                                                if (_isSatelliteNumGreaterThan3)
                                                {
                                                    addAircraftinfo(airinfo.point, airinfo.mode, airinfo.speed, airinfo.height, airinfo.VoltagePower, airinfo.VoltageElectricity, airinfo.curLat, airinfo.curLng, "");
                                                }
                                            }
                                            ));
                                        }
                                        // Stops at the first header byte so sstart points at it.
                                        break;
                                    }
                                    catch (Exception s)
                                    {
                                        // The failure is written only to the debug output. The
                                        // link flag may already be set by then, so a retry does
                                        // not happen on the next header byte: the connect block is
                                        // skipped while IsCorrectConnect stays true.
                                        Debug.WriteLine($"#######连接流程异常，信号强度显示流程:{s}");
                                    }

                                }
                                #endregion
                            }
                            #region 丢弃垃圾数据
                            // Discarding has its own try, separate from frame parsing. A failure
                            // in Read here is logged and the parse step below still runs on
                            // whatever the buffer holds, instead of the whole pass being
                            // abandoned.
                            try
                            {
                                // Drops everything before the header. When no header was found,
                                // every byte except the last one is dropped, because sstart is
                                // BufferLen - 1.
                                if (sstart > 0)
                                {
                                    // The guard requires at least sstart bytes in the buffer. That
                                    // always holds at this point: sstart came from a scan bounded
                                    // by BufferLen, both read under the same lock, so sstart is at
                                    // most BufferLen - 1.
                                    if (_AnalysisSPData.BufferLen >= sstart)
                                    {
                                        // The returned bytes are not used; only removing them from
                                        // the front of the buffer matters. Afterwards index 0 is
                                        // the header byte, or, when no header was found, the
                                        // single remaining byte, which the next pass scans again
                                        // once more bytes have arrived behind it.
                                        var tttt = _AnalysisSPData.Read(sstart);
                                    }
                                }
                            }
                            catch (Exception s)
                            {
                                Debug.WriteLine($"#######过滤垃圾数据逻辑异常：{s}");
                            }
                            #endregion
                            #region 正确数据的解析
                            // This try encloses the length check, the frame cut and the whole
                            // dispatch. An exception that escapes the inner handlers lands in the
                            // empty catch at the end of the block. The frame is then dropped
                            // without a log entry and the while loop starts its next pass with the
                            // remaining bytes.
                            try
                            {
                                // Byte 1 of the frame is the payload length. Parsing starts only
                                // once the buffer can hold the payload plus 14 bytes.
                                if (_AnalysisSPData.BufferCache.Length > 2 && _AnalysisSPData.BufferCache.Length >= _AnalysisSPData.BufferCache[1] + 14)//确认第一个不是垃圾数据
                                {
                                    // Frames starting with _headerByte1 have a 9-byte header,
                                    // others a 5-byte one. Length = payload + header + 1 + 2, so a
                                    // payload of 20 behind _headerByte1 gives 20 + 9 + 1 + 2 = 32
                                    // bytes.
                                    byte head = _AnalysisSPData.BufferCache[0] == _headerByte1 ? (byte)9 : (byte)5;
                                    // The payload length is always read from index 1, for both
                                    // header variants, so the two frame types keep their length
                                    // byte in the same position and differ only in the fixed
                                    // header size added to it. Because the length byte is a single
                                    // byte, no frame computed here is longer than 255 + 9 + 1 + 2
                                    // = 267 bytes.
                                    int len = _AnalysisSPData.BufferCache[1] + head + 1 + 2;
                                    // Read removes exactly len bytes from the front of the buffer,
                                    // and they are gone even if the CRC check below fails. A
                                    // corrupt frame therefore costs its full computed length
                                    // rather than one byte, and any real frame that started inside
                                    // that span is lost with it.
                                    byte[] sendmsgs = _AnalysisSPData.Read(len);
                                    // A frame under 13 bytes ends the whole DoWork run, not just
                                    // this pass.
                                    if (sendmsgs.Length < 13)
                                        return;
                                    // This inner try has an empty catch. A malformed frame that
                                    // makes FYLinkMessage, a ToStructure conversion or a handler
                                    // throw is dropped without any trace. Its bytes were already
                                    // consumed by Read, so the loop carries on with whatever
                                    // follows them.
                                    try
                                    {
                                        // link is the object used for everything that follows: its
                                        // buffer feeds the FY_M calibration pattern, CRC(link)
                                        // validates it, ParseData consumes it, and link.msgid
                                        // selects both the log-mode handling and the telemetry
                                        // switch.
                                        FYLinkMessage link = new FYLinkMessage(sendmsgs);
                                        byte[] data = link.buffer;
                                        // In FY_M mode this byte pattern carries calibration
                                        // progress in data[26]. It is handled before the CRC
                                        // check.
                                        if (FYMode.Equals("FY_M") && data[1] == 27 && data[5] == 1 && data[6] == 1 && data[7] == 191 && data[23] == 1 && data[25] == 1 && data[24] == 3)
                                        {
                                            // num is overwritten on the next lines by the parsed
                                            // byte, so its initial 1 never reaches the call. flag
                                            // is true on this path only; the STATUSTEXT and
                                            // PARAM_VALUE paths below call getCalibrationInfo with
                                            // false.
                                            int num = 1;
                                            bool flag = true;
                                            // The byte is turned into its decimal text and parsed
                                            // back with base 10. The result is the same number as
                                            // the byte, in the range 0 to 255, so by the formula
                                            // in the comment below the scaled value runs from -51
                                            // at 0 to 331 at 255.
                                            string numHex = Convert.ToString(data[26]);
                                            num = Convert.ToInt32(numHex, 10);
                                            // Here param_id is a single space. The STATUSTEXT path
                                            // passes the received text as this argument and the
                                            // PARAM_VALUE path passes a parameter name or the
                                            // literal "fail level", so the calls differ in this
                                            // first argument as well as in the flag.
                                            string param_id = " ";
                                            // The progress value is scaled linearly: data[26] = 35
                                            // gives 35 * 1.5 - 51.5 = 1, and data[26] = 100 gives
                                            // 98.5.
                                            getCalibrationInfo(param_id, (int)(num * 1.5 - 51.5), flag);
                                        }

                                        // Only frames that pass the CRC reach the parser and the
                                        // handlers below.
                                        if (link != null && CRC(link))
                                        {
                                            // Counts messages within the same wall-clock second.
                                            // When the second changes, the count restarts at 0.
                                            if (receivedMsg.Second == DateTime.Now.Second)
                                            {
                                                // receivedMsgCountM counts the frames that follow
                                                // the first one in the current second, because the
                                                // first frame of a new second resets it to 0 rather
                                                // than 1. Ten CRC-valid frames inside one second
                                                // leave it at 9. Frames that fail the CRC never
                                                // reach this counter.
                                                receivedMsgCountM++;
                                            }
                                            else
                                            {
                                                // receivedMsg stores the full time of the first
                                                // frame of the new second. Only its Second field is
                                                // used in the comparison above; minutes and hours
                                                // play no part in it.
                                                receivedMsg = DateTime.Now;
                                                receivedMsgCountM = 0;
                                            }
                                            // ParseData runs for every CRC-valid frame before the
                                            // log-mode split. fyLinkData is therefore updated even
                                            // while logs are being read, when nothing is queued
                                            // for the workers and the switch below is skipped.
                                            fyLinkData.ParseData(link);

                                            
                                            // While reading logs, only LOG_DATA and LOG_ENTRY are
                                            // handled, and ATTITUDE counted for the signal timer.
                                            // Nothing is queued for the telemetry workers and the
                                            // switch below is skipped.
                                            if (FYLinkData.readlogmode)
                                            {
                                                // In log-reading mode MANUAL_CONTROL is not counted.
                                                // Only the attitude counter advances during a log
                                                // download, so the RC strength timer sees no new
                                                // frames for as long as readlogmode stays set.
                                                if (link.msgid == (uint)MAVLINK_MSG_ID.ATTITUDE)
                                                {
                                                    _receiveAttitudeCount++;
                                                }
                                                if (link.msgid == (uint)MAVLINK_MSG_ID.LOG_DATA)
                                                {
                                                    // LOG_DATA frames are ignored unless ms exists.
                                                    // Chunks that arrive after the file has been saved,
                                                    // or before a download has created the stream,
                                                    // change nothing: no counter, no slot and no
                                                    // progress update.
                                                    if (ms != null)
                                                    {
                                                        // ToStructure maps the payload onto
                                                        // mavlink_log_data_t. ofs is the byte position of
                                                        // this chunk inside the log, count is how many bytes
                                                        // of its data array are valid, and id identifies the
                                                        // log the chunk belongs to.
                                                        var logData = link.ToStructure<mavlink_log_data_t>();
                                                        // Chunks with no data, with a count larger than
                                                        // their array, or that run past LOG_SIZE are
                                                        // dropped. The continue restarts the outer while
                                                        // loop.
                                                        if (logData.data == null || logData.count > logData.data.Length || logData.ofs > LOG_SIZE || logData.ofs + logData.count > LOG_SIZE)
                                                        {
                                                            // Because this continue skips the rest of the pass,
                                                            // a rejected chunk touches neither posCount, the
                                                            // slot set, the progress bar nor _timeDownloadFile.
                                                            // The frame's bytes were already consumed, so the
                                                            // chunk is simply lost unless retransmission asks
                                                            // for that slot again.
                                                            continue;
                                                        }
                                                        // currentPackOfs is the end offset of this chunk. It
                                                        // is used only in the log line below.
                                                        uint currentPackOfs = logData.ofs + logData.count;
                                                        //把收到的包的长度进行累加
                                                        posCount = posCount + logData.count;
                                                        // _timeDownloadFile is refreshed by every accepted
                                                        // chunk, repeats included, but never by a chunk
                                                        // rejected above. It therefore records the arrival
                                                        // time of the last usable data for this download.
                                                        _timeDownloadFile = DateTime.Now;
                                                        // Progress is the number of distinct slots read
                                                        // before this chunk is recorded, so the bar lags the
                                                        // true count by at most one. A repeated chunk leaves
                                                        // set.Count unchanged, so it does not advance the
                                                        // bar. The form is skipped once it has been
                                                        // disposed.
                                                        if (_frmDownload != null && !_frmDownload.IsDisposed)
                                                        {
                                                            _frmDownload.SetProgressValue(set.Count);
                                                        }

                                                        // Slot keys are strings, so every lookup must turn
                                                        // the slot number into text the same way. The gap
                                                        // check below does this with i.ToString(). A key
                                                        // built any other way would never match and would
                                                        // count the slot as lost.
                                                        lock (HashtableSetLock)
                                                        {
                                                            // Each chunk is keyed by its 90-byte slot, so offset
                                                            // 900 maps to key "10". A repeated chunk overwrites
                                                            // its slot and is not counted twice in set.Count.
                                                            set[(logData.ofs / 90).ToString()] = 1;//把偏移量对90进行整除，得出来的是一个包的位置，key相同的话value会将过去的值覆盖，重复的包不会重复计入
                                                        }
                                                        //将收到的信息写入内存
                                                        ms.Seek((int)logData.ofs, SeekOrigin.Begin);
                                                        // Data is written at its own offset, so chunks that
                                                        // arrive out of order or are resent still land in
                                                        // place.
                                                        ms.Write(logData.data, 0, (int)logData.count);
                                                        // While retransmission is running, this whole
                                                        // last-chunk test is skipped and only the completion
                                                        // test further down applies. Retransmitted chunks,
                                                        // which can be short or end at LOG_SIZE, therefore
                                                        // never start a second retransmission thread.
                                                        if (!isgettingLostPackProcess)
                                                        {
                                                            // A chunk shorter than 90 bytes, or one that ends
                                                            // exactly at LOG_SIZE, is taken as the last chunk,
                                                            // and that triggers the gap check.
                                                            if (!(90 <= logData.count && logData.count != 0) || LOG_SIZE == logData.ofs + logData.count)//防止最后一包是零
                                                            {

                                                                // currentLogTotalLen is the log length implied by
                                                                // this last chunk. With ofs 900 and count 5 it is
                                                                // 905. It bounds the slot search below and is reset
                                                                // to 0 by both completion paths.
                                                                currentLogTotalLen = logData.ofs + logData.count;
                                                                int lostPackCount = 0;
                                                                // Checks every slot from 0 to total/90 inclusive. A
                                                                // total of 905 checks slots 0 to 10.
                                                                for (int i = 0; i < currentLogTotalLen / 90 + 1; i++)
                                                                {
                                                                    // A slot counts as lost when no chunk with that
                                                                    // ofs/90 key has been stored. A chunk at an offset
                                                                    // that is not a multiple of 90 fills the slot its
                                                                    // offset falls in: offset 95 fills slot 1.
                                                                    if (!set.ContainsKey(i.ToString()))//如果当前总长度所拥有的上下限包的个数比收到的包的个数少.
                                                                    {
                                                                        lostPackCount++;
                                                                    }
                                                                }
                                                                Debug.WriteLine($"【####丢包总数：{lostPackCount}】");
                                                                Debug.WriteLine($"【最终偏移offset={currentPackOfs}， 最终接收总长度len={posCount}】");
                                                                // Any gap sends the download into retransmission
                                                                // instead of writing the file. Only a gap-free slot
                                                                // set reaches the completion test in the else-if,
                                                                // and even then the file is written only if
                                                                // set.Count equals the expected slot total.
                                                                if (0 < lostPackCount)
                                                                {
                                                                    // posCount is lowered by the number of missing
                                                                    // slots. Within this method it is only logged and
                                                                    // reset, so this adjustment does not affect
                                                                    // completion, which is decided by set.Count alone.
                                                                    posCount = posCount - lostPackCount;//说明会有重复计入，下一个包必然会重新计算一份
                                                                    // The retransmission thread is started only once.
                                                                    // While isgettingLostPackProcess is set, this branch
                                                                    // is skipped and completion is decided further
                                                                    // below.
                                                                    isgettingLostPackProcess = true;//进入下载丢包的流程
                                                                    Debug.WriteLine("【新建丢包重传线程】");
                                                                    // logId is taken from the chunk that triggered the
                                                                    // gap check and is set before the thread starts. It
                                                                    // therefore already holds this log's id when
                                                                    // getLostLogPack begins running.
                                                                    logId = logData.id;
                                                                    // isLostLogPack is raised just before the thread
                                                                    // starts and is cleared by the completion branch
                                                                    // below. Together with isgettingLostPackProcess it
                                                                    // marks the whole retransmission phase.
                                                                    isLostLogPack = true;//开启获取数据包线程
                                                                    // The thread reference is kept in th_logDownload so
                                                                    // that the completion branch can call Abort on this
                                                                    // exact thread once every slot has arrived.
                                                                    th_logDownload = new Thread(getLostLogPack);
                                                                    th_logDownload.Start();
                                                                }
                                                                else if (isRemainder ? (((LOG_SIZE) / 90) + 1) == set.Count : ((LOG_SIZE) / 90) == set.Count)//生成文件校验
                                                                {
                                                                    #region 将数据写入文件
                                                                    // The expected slot count is LOG_SIZE / 90, plus one
                                                                    // when isRemainder is set. For LOG_SIZE 905 with
                                                                    // isRemainder true that is 10 + 1 = 11 slots, keys 0
                                                                    // to 10. For LOG_SIZE 900 with isRemainder false it
                                                                    // is 10 slots, keys 0 to 9. posCount and
                                                                    // currentLogTotalLen are reset first, so a later
                                                                    // download starts from zero.
                                                                    posCount = 0;
                                                                    currentLogTotalLen = 0;
                                                                    Debug.WriteLine("开始写文件...");
                                                                    // ms is null-checked only for this debug line. The
                                                                    // code below uses it without a check, which holds
                                                                    // because this whole branch sits inside the ms !=
                                                                    // null block entered above.
                                                                    if (ms != null) Debug.WriteLine("Got Log length: " + ms.Length);
                                                                    //重置内存头信息
                                                                    ms.Seek(0, SeekOrigin.Begin);

                                                                    //初始化数据存储路径
                                                                    string posSavePath = pathFylgPosFile + "\\" + fileName + ".fylg";
                                                                    // The path joins pathFylgPosFile and fileName with a
                                                                    // backslash and adds the .fylg extension. savePath
                                                                    // keeps this full path after the write.
                                                                    savePath = posSavePath;
                                                                    // CreateDirectory creates the folder together with
                                                                    // any missing parent folders and does nothing if it
                                                                    // already exists. OpenWrite on the next line
                                                                    // therefore does not fail because the folder is
                                                                    // missing.
                                                                    Directory.CreateDirectory(Path.GetDirectoryName(posSavePath));
                                                                    // File.OpenWrite creates the file if it does not
                                                                    // exist and opens it for writing from the first
                                                                    // byte. The BinaryWriter wraps that stream and
                                                                    // closes it when the writer is closed below.
                                                                    var file = new System.IO.BinaryWriter(System.IO.File.OpenWrite(posSavePath));

                                                                    // The 256 KB array is replaced by Encryption's
                                                                    // result on every pass. Writing only readLen bytes
                                                                    // stops the final partial block from adding bytes
                                                                    // past the end of the log.
                                                                    byte[] buffer = new byte[256 * 1024];
                                                                    Debug.WriteLine("ms.Position = " + ms.Position);
                                                                    // Copies the log in 256 KB blocks. Each block passes
                                                                    // through TrackLogHelper.Encryption before it is
                                                                    // written, and readLen bytes are written.
                                                                    while (ms.Position < ms.Length)
                                                                    {
                                                                        // MemoryStream.Read fills the whole buffer except on
                                                                        // the final block. readLen is therefore 262144 for
                                                                        // every full block and the remaining byte count for
                                                                        // the last one; a 600000-byte log gives blocks of
                                                                        // 262144, 262144 and 75712.
                                                                        int readLen = ms.Read(buffer, 0, buffer.Length);
                                                                        // Encryption receives the whole array on each pass,
                                                                        // including bytes past readLen on the last block,
                                                                        // and its result becomes buffer. Only the first
                                                                        // readLen bytes of that result are written to the
                                                                        // file.
                                                                        buffer = TrackLogHelper.Encryption(buffer);
                                                                        file.Write(buffer, 0, readLen);
                                                                    }

                                                                    // Flush pushes the writer's buffered bytes to the
                                                                    // file, and Close releases the file handle. Both
                                                                    // happen before ms is disposed, so the file is
                                                                    // complete on disk by the time the download form is
                                                                    // told it is finished.
                                                                    file.Flush();
                                                                    file.Close();

                                                                    // ms is disposed and nulled, so later LOG_DATA
                                                                    // frames skip the ms != null branch until a new
                                                                    // download sets it.
                                                                    ms.Dispose();
                                                                    ms = null;
                                                                    // Clearing set resets slot tracking, so the next
                                                                    // download's progress value, gap check and
                                                                    // completion test all start from zero slots.
                                                                    set.Clear();
                                                                    // readLogFinish and the enabled confirm button
                                                                    // signal the download form that the file is saved.
                                                                    readLogFinish = true;
                                                                    if (_frmDownload != null)
                                                                    {
                                                                        _frmDownload.setEnterCanVisible(true);
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                        }
                                                        //获取丢失数据
                                                        if (isgettingLostPackProcess)
                                                        {
                                                            // Same slot-count completion test as above, applied
                                                            // while missing chunks are being re-requested. On
                                                            // success the retransmission thread is stopped and
                                                            // the file is written.
                                                            if (isRemainder ? ((LOG_SIZE) / 90) + 1 == set.Count : ((LOG_SIZE) / 90) == set.Count)
                                                            {
                                                                // The total length, the retransmission-phase flag
                                                                // and the thread flag are cleared before the thread
                                                                // is aborted. The last-chunk test above therefore
                                                                // works normally again for the next download.
                                                                currentLogTotalLen = 0;
                                                                isgettingLostPackProcess = false;
                                                                isLostLogPack = false;
                                                                // Thread.Abort ends the retransmission thread
                                                                // wherever it is.
                                                                th_logDownload.Abort();
                                                                Debug.WriteLine($"已收到数据总量：【{posCount}】开始写文件...");
                                                                // posCount is reset only after it has been logged.
                                                                // The write that follows repeats the gap-free
                                                                // completion path step for step, except that it also
                                                                // logs each block's length.
                                                                posCount = 0;

                                                                if (ms != null) Debug.WriteLine("Got Log length: " + ms.Length);
                                                                //重置内存头信息
                                                                ms.Seek(0, SeekOrigin.Begin);

                                                                //初始化数据存储路径
                                                                string posSavePath = pathFylgPosFile + "\\" + fileName + ".fylg";
                                                                // The path is built exactly as in the gap-free
                                                                // branch, so a download completed through
                                                                // retransmission is written to the same file name as
                                                                // one completed without gaps.
                                                                savePath = posSavePath;
                                                                Directory.CreateDirectory(Path.GetDirectoryName(posSavePath));
                                                                var file = new System.IO.BinaryWriter(System.IO.File.OpenWrite(posSavePath));
                                                                byte[] buffer = new byte[256 * 1024];
                                                                Debug.WriteLine("ms.Position = " + ms.Position);
                                                                while (ms.Position < ms.Length)
                                                                {
                                                                    int readLen = ms.Read(buffer, 0, buffer.Length);
                                                                    // Each block is passed through Encryption in the
                                                                    // same way as in the gap-free branch. Both
                                                                    // completion paths therefore produce the same file
                                                                    // for the same log contents.
                                                                    buffer = TrackLogHelper.Encryption(buffer);
                                                                    Debug.WriteLine("read.len = " + readLen);
                                                                    file.Write(buffer, 0, readLen);
                                                                }

                                                                file.Flush();
                                                                file.Close();

                                                                // After disposal the same reset as on the normal
                                                                // path follows: ms becomes null, set is cleared and
                                                                // readLogFinish is raised. Later LOG_DATA frames are
                                                                // then ignored until a new download creates the
                                                                // stream.
                                                                ms.Dispose();
                                                                ms = null;
                                                                set.Clear();
                                                                readLogFinish = true;
                                                                if (_frmDownload != null)
                                                                {
                                                                    _frmDownload.setEnterCanVisible(true);//打开确认按钮的enterVislbe
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // LOG_ENTRY adds one row to the log list. The entry
                                                // whose id equals last_log_num marks the end of the
                                                // listing.
                                                if (link != null && link.msgid == (uint)MAVLINK_MSG_ID.LOG_ENTRY)
                                                {
                                                    // mavlink_log_entry_t carries the log's id, size and
                                                    // time together with the listing bounds num_logs and
                                                    // last_log_num. All of them are written to the debug
                                                    // output, but only id, size and time reach the grid
                                                    // row.
                                                    var log = link.ToStructure<mavlink_log_entry_t>();
                                                    Debug.WriteLine("id==" + log.id + "size==" + log.size + "num_logs==" + log.num_logs + "last_log_num==" + log.last_log_num + "time_utc==" + log.time_utc);
                                                    // The completion hint is shown before this last
                                                    // entry is added to the list, so the final row
                                                    // appears just after the message. An entry whose id
                                                    // never equals last_log_num adds its row without any
                                                    // hint.
                                                    if (log.id == log.last_log_num)
                                                    {
                                                        // Language ID 0 selects the Chinese hint text and
                                                        // any other language ID the English one. The false
                                                        // argument is passed on every call of
                                                        // ShowOperateHint in this method.
                                                        ShowOperateHint(Global.CurrentLanguage.ID == 0 ? "读取文件列表完成！" : "Read file list done!", false);
                                                    }
                                                    // DataSource is used as a list and the new row is
                                                    // appended to it directly; Invalidate then asks the
                                                    // grid to repaint. This runs on the worker thread,
                                                    // not through BeginInvoke.
                                                    var logList = listGrid日志列表.DataSource;
                                                    var logData = new UI.KControls.WTabControl.LogData();
                                                    logData.ID = log.id;
                                                    // time_utc is converted to a date and formatted as
                                                    // yyyyMMdd_HHmmss to make the row name.
                                                    logData.Name = ConvertIntDatetime(log.time_utc).ToString("yyyyMMdd_HHmmss");
                                                    // Size is stored as text, the byte count exactly as
                                                    // the entry delivers it, with no unit conversion.
                                                    logData.Size = log.size.ToString();
                                                    logList.Add(logData);
                                                    listGrid日志列表.Invalidate();//添加数据并刷新日志列表
                                                }
                                            }
                                            else
                                            {
                                                #region 把数据缓存到缓存队列中，使用线程进行后续处理
                                                // The same parsed object is placed on four queues,
                                                // one per worker. Each worker drains its own queue
                                                // under that queue's lock.
                                                if (fyLinkData != null)
                                                {
                                                    // Each queue is locked on itself, so adding to one
                                                    // queue does not wait on a worker that is busy with
                                                    // another. The four enqueues run in a fixed order,
                                                    // one after another.
                                                    lock (_queueFYLinkData)
                                                    {
                                                        _queueFYLinkData.Enqueue(fyLinkData);
                                                    }
                                                    lock (_queueFYLinkData2)
                                                    {
                                                        _queueFYLinkData2.Enqueue(fyLinkData);
                                                    }
                                                    lock (_queueFYLinkData3)
                                                    {
                                                        _queueFYLinkData3.Enqueue(fyLinkData);
                                                    }
                                                    lock (_queueFYLinkDataOther)
                                                    {
                                                        _queueFYLinkDataOther.Enqueue(fyLinkData);
                                                    }
                                                }
                                                #endregion

                                                #region 循环处理一：同遥测数据处理
                                                // A worker is started only when idle. A running
                                                // worker is expected to pick up newly queued data
                                                // itself.
                                                if (!bgw处理FYLinkData.IsBusy)
                                                {
                                                    // A worker's _isOver flag is cleared just before
                                                    // RunWorkerAsync. It therefore reads false from the
                                                    // moment this method starts that worker. A worker
                                                    // that is already busy keeps its flag unchanged.
                                                    _isOver处理1 = false;
                                                    // RunWorkerAsync throws if the worker is already
                                                    // running. The IsBusy check above avoids that, and
                                                    // the same pattern guards all four workers below.
                                                    bgw处理FYLinkData.RunWorkerAsync();
                                                }
                                                #endregion
                                                #region 循环处理二：同心跳数据处理
                                                if (!bgw处理FYLinkData2.IsBusy)
                                                {
                                                    _isOver处理2 = false;
                                                    bgw处理FYLinkData2.RunWorkerAsync();
                                                }
                                                #endregion
                                                #region 循环处理三：同心跳数据处理
                                                if (!bgw处理FYLinkData3.IsBusy)
                                                {
                                                    _isOver处理3 = false;
                                                    bgw处理FYLinkData3.RunWorkerAsync();
                                                }
                                                #endregion
                                                #region 循环处理四：其它数据处理
                                                if (!bgw处理FYLinkDataOther.IsBusy)
                                                {
                                                    _isOver处理Other = false;
                                                    bgw处理FYLinkDataOther.RunWorkerAsync();
                                                }
                                                #endregion

                                                // Dispatch happens after the frame was queued and
                                                // the workers were started. A message therefore
                                                // reaches the worker queues even if its handler here
                                                // throws and the rest of the frame is dropped.
                                                switch (link.msgid)
                                                {

                                                    #region 数据解析
                                                    // Each heartbeat refreshes getDataTime[0], which is
                                                    // the timestamp link-loss checks can compare
                                                    // against.
                                                    case (uint)MAVLINK_MSG_ID.HEARTBEAT://heartbeat #0
                                                        
                                                        #region 收到心跳包 重置计时器
                                                        getDataTime[0] = DateTime.Now;
                                                        // During firmware upload, a heartbeat tells the
                                                        // upload process that the autopilot is responding
                                                        // again.
                                                        if (_isUploadingFirwair)
                                                        {
                                                            _isUploadingFirwairProcessGetHB = true;
                                                        }
                                                        #endregion
                                                        #region 播放心跳包声音
                                                        // SoundPlay(1) runs for every heartbeat, so the
                                                        // sound repeats at the rate heartbeats arrive.
                                                        SoundPlay(1);
                                                        #endregion
                                                        #region 获取飞控状态
                                                        // base_mode is the heartbeat's mode bit field. Only
                                                        // its safety flag is tested, and both lock fields
                                                        // follow that single bit no matter what the other
                                                        // bits are.
                                                        var hb = link.ToStructure<mavlink_heartbeat_t>();
                                                        // isLock and isLocked both read the safety bit of
                                                        // base_mode. They are true whenever that bit is set.
                                                        isLock = (hb.base_mode & (byte)MAV_MODE_FLAG.DECODE_POSITION_SAFETY) > 0;

                                                        isLocked = (hb.base_mode & (byte)MAV_MODE_FLAG.DECODE_POSITION_SAFETY) > 0 ? true : false;
                                                        #endregion
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.HOME_POSITION://HOME_POSITION #242
                                                        // Home fields are updated only once the parser has
                                                        // produced a non-empty home point.
                                                        if (fyLinkData.HomePoint != PointLatLng.Empty)
                                                        {
                                                            // Both fields are written from this worker thread
                                                            // with HomePoint as it stands after ParseData has
                                                            // run on this frame. Neither value is passed through
                                                            // PointLatLngAddOffset.
                                                            txtLat回家点.K_Value = fyLinkData.HomePoint.Lat;
                                                            txtLng回家点.K_Value = fyLinkData.HomePoint.Lng;
                                                        }
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.ATTITUDE://ATTITUDE #30
                                                        // These counters are zeroed at connect and feed the
                                                        // signal-strength timers.
                                                        _receiveAttitudeCount++;
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.MANUAL_CONTROL://MANUAL_CONTROL #69
                                                        // _receiveRCCount is zeroed at connect, at the same
                                                        // time as timerRC信号强度检测 is enabled. MANUAL_CONTROL
                                                        // is the only message that increments it, and only
                                                        // outside log-reading mode.
                                                        _receiveRCCount++;
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.MISSION_REQUEST://MISSION_REQUEST #40
                                                        // The autopilot asks for items by seq. Each request
                                                        // sends that item from _list上传航点 (FY_M: seq 0 is
                                                        // home, seq n the item n - 1). A seq beyond the
                                                        // announced count is ignored.
                                                        if (_uploadWayPointCount > 0)
                                                        {
                                                            // Clearing isSendWPOK on every request re-arms the
                                                            // completion hint in the MISSION_CURRENT handler.
                                                            // Whichever MISSION_CURRENT follows the last request
                                                            // shows it.
                                                            isSendWPOK = false;
                                                            var waypointGet = link.ToStructure<mavlink_mission_request_t>();
                                                            // seq is the zero-based index of the item the
                                                            // autopilot asks for next. It is used both to choose
                                                            // the list entry and as the seq sent back.
                                                            ushort index = waypointGet.seq;
                                                            // This break leaves only the switch case. The while
                                                            // loop goes on with the next frame, and no upload
                                                            // state is changed for the out-of-range request.
                                                            if (index >= _uploadWayPointCount)
                                                            {
                                                                break;
                                                            }

                                                            if (FYMode.Equals("FY_M"))
                                                            {
                                                                if (index == 0)
                                                                {
                                                                    // For seq 0 in FY_M, getWpNo is set to 0 and list
                                                                    // item 0 is sent with seq 0 here. The shared send
                                                                    // further down then runs for the same request as
                                                                    // well.
                                                                    getWpNo = index;
                                                                    sendWP(_list上传航点[index], index);
                                                                }
                                                            }

                                                            // FY_M records the next expected seq (index + 1).
                                                            // Other modes record the requested one.
                                                            if (FYMode.Equals("FY_M"))
                                                            {
                                                                // In FY_M getWpNo is written twice for seq 0: 0 in
                                                                // the block above, then 1 here. For any other seq it
                                                                // becomes seq + 1.
                                                                getWpNo = (ushort)(index + 1);
                                                            }
                                                            else
                                                            {
                                                                getWpNo = index;
                                                            }
                                                            // The list index is seq - 1 in FY_M when seq is
                                                            // above 0, and seq itself otherwise, while the sent
                                                            // seq stays the requested one. In FY_M, seq 3 sends
                                                            // list item 2 labelled 3. With FY_M and a count of
                                                            // 1, the progress line below divides by zero; the
                                                            // empty catch then drops the frame, after the item
                                                            // has been sent.
                                                            sendWP(_list上传航点[FYMode.Equals("FY_M") && index > 0 ? index - 1 : index], index);
                                                            if (FYMode.Equals("FY_M"))
                                                            {
                                                                // FY_M shows progress against count - 1, the home
                                                                // item left out. With 5 items and index 4, that is
                                                                // 100 * 4 / 4 = 100%.
                                                                ShowOperateHint(LanguageHelper.GetText("T055", Global.CurrentLanguage.Logogram) + (100 * index / (_uploadWayPointCount - 1)) + "%", false);
                                                            }
                                                            else
                                                            {
                                                                // Outside FY_M the progress counts the item just
                                                                // sent. With 4 items, seq 0 shows 25% and seq 3
                                                                // shows 100%. Integer division truncates, so 3 items
                                                                // show 33, 66 and 100.
                                                                ShowOperateHint(LanguageHelper.GetText("T055", Global.CurrentLanguage.Logogram) + (100 * (index + 1) / _uploadWayPointCount) + "%", false);
                                                            }
                                                            // The action log numbers items from 1, so seq 0 is
                                                            // logged as item 1. This entry is added on every
                                                            // request, in both modes.
                                                            TrackLogHelper.getInstance().addActionLog(string.Format(LanguageHelper.GetText("T055", Global.CurrentLanguage.Logogram, "航点 {0} 上传完成"), index + 1));
                                                            // Uploading the last requested item sends the total
                                                            // and clears the upload state, so later requests
                                                            // fall through to the landing-point branch or are
                                                            // ignored.
                                                            if (index + 1 == _uploadWayPointCount)
                                                            {
                                                                // The total is sent while _uploadWayPointCount still
                                                                // holds it, before the upload state is cleared. In
                                                                // FY_M the count sent includes the home item.
                                                                sendWPTotal((ushort)_uploadWayPointCount, true);
                                                                Debug.WriteLine("所有航点发送完成");
                                                                if (FYMode.Equals("FY_M"))
                                                                    ShowOperateHint(LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"), false);
                                                                _uploadWayPointCount = 0;
                                                                // The upload list is emptied. A new upload has to
                                                                // fill it again and set a count above zero before
                                                                // requests reach the upload branch once more.
                                                                _list上传航点.Clear();
                                                                _isUpLoading = false;
                                                            }
                                                        }
                                                        else if (_isAddLandPoint)
                                                        {
                                                            isSendWPOK = false;
                                                            var waypointGet = link.ToStructure<mavlink_mission_request_t>();
                                                            ushort index = waypointGet.seq;
                                                            getWpNo = index;
                                                            // sendLandWP gets the raw requested seq. This branch
                                                            // keeps no count of its own, so it answers whatever
                                                            // seq arrives while _isAddLandPoint is set.
                                                            sendLandWP(index);
                                                            // The landing sequence is handled as seq 0 to 2. A
                                                            // request for seq 2 clears the landing flag and
                                                            // shows the completion hint, so later requests reach
                                                            // neither branch.
                                                            if (getWpNo == 2)
                                                            {
                                                                _isAddLandPoint = false;
                                                                ShowOperateHint(LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"), false);
                                                            }
                                                            // A fence-type request returns from the whole DoWork
                                                            // run, not just this case.
                                                            if (waypointGet.mission_type == (byte)MAV_MISSION_TYPE.FENCE) return;
                                                            // The total of 3 is sent after the fence check. A
                                                            // fence-type request for seq 2 therefore returns
                                                            // before sendWPTotal is called, and the loop handles
                                                            // no further bytes in this run.
                                                            if (index == 2)
                                                            {
                                                                sendWPTotal(3, true);
                                                            }
                                                        }
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.MISSION_REQUEST_INT://MISSION_REQUEST_INT #51
                                                        // Same upload flow as MISSION_REQUEST, with no FY_M
                                                        // special cases.
                                                        if (_uploadWayPointCount > 0)
                                                        {
                                                            isSendWPOK = false;
                                                            var waypointGet = link.ToStructure<mavlink_mission_request_int_t>();
                                                            ushort index = waypointGet.seq;
                                                            // Unlike MISSION_REQUEST, this case checks the seq
                                                            // against the list's current size rather than the
                                                            // announced count. The requested seq indexes the
                                                            // list directly, with no home-item shift.
                                                            if (index >= _list上传航点.Count)
                                                            {
                                                                break;
                                                            }
                                                            getWpNo = index;
                                                            sendWP(_list上传航点[index], index);
                                                            // Progress uses (seq + 1) / count with integer
                                                            // division, the same formula as the non-FY_M branch
                                                            // of MISSION_REQUEST, so the last item always shows
                                                            // 100%.
                                                            ShowOperateHint(LanguageHelper.GetText("T055", Global.CurrentLanguage.Logogram) + (100 * (index + 1) / _uploadWayPointCount) + "%", false);
                                                            // Unlike the MISSION_REQUEST case, this log entry is
                                                            // a fixed string that is not looked up through
                                                            // LanguageHelper.
                                                            TrackLogHelper.getInstance().addActionLog("航点  " + (index + 1) + "  上传完成");
                                                            if (index + 1 == _uploadWayPointCount)
                                                            {
                                                                sendWPTotal((ushort)_uploadWayPointCount, true);
                                                                Debug.WriteLine("所有航点发送完成");
                                                                _uploadWayPointCount = 0;
                                                                _list上传航点.Clear();
                                                                _isUpLoading = false;
                                                            }
                                                        }
                                                        else if (_isAddLandPoint)
                                                        {
                                                            isSendWPOK = false;
                                                            var waypointGet = link.ToStructure<mavlink_mission_request_int_t>();
                                                            ushort index = waypointGet.seq;
                                                            getWpNo = index;
                                                            sendLandWP(index);
                                                            if (getWpNo == 2)
                                                            {
                                                                _isAddLandPoint = false;

                                                                ShowOperateHint(LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"), false);
                                                                // This landing branch also writes the completion
                                                                // text to the action log, which the MISSION_REQUEST
                                                                // landing branch does not.
                                                                TrackLogHelper.getInstance().addActionLog(LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"));
                                                            }
                                                            // As in MISSION_REQUEST, a fence-type request
                                                            // returns from DoWork here, after the landing item
                                                            // has already been sent.
                                                            if (waypointGet.mission_type == (byte)MAV_MISSION_TYPE.FENCE) return;
                                                            if (index == 2)
                                                            {
                                                                sendWPTotal(3, true);
                                                            }
                                                        }
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.MISSION_ACK://MISSION_ACK #47
                                                        UI.KControls.KPanels.KPanelAirLineUC airUC = GetAirPointInfoControl(1);
                                                        break;
                                                    // The autopilot's current seq also counts
                                                    // non-position items such as camera triggers. p is
                                                    // shifted down by the number of those items before
                                                    // it, so it indexes the route markers.
                                                    case (uint)MAVLINK_MSG_ID.MISSION_CURRENT://MISSION_CURRENT #42
                                                        var current = link.ToStructure<mavlink_mission_current_t>();
                                                        // p starts as the raw seq and is turned into a
                                                        // marker index below. current.seq keeps the raw
                                                        // value for the command-point comparison further
                                                        // down.
                                                        int p = current.seq;
                                                        // _lstDownloadNotPoint holds the seqs of
                                                        // non-position items recorded during a download, in
                                                        // the order they arrived. Because items are
                                                        // requested in sequence, the list is ascending,
                                                        // which the range search below depends on.
                                                        if (_lstDownloadNotPoint != null && _lstDownloadNotPoint.Count > 0)
                                                        {
                                                            // Before the first non-position item, no shift is
                                                            // needed. If a download has just finished, total - 1
                                                            // is appended once as an upper bound for the range
                                                            // search.
                                                            if (p < _lstDownloadNotPoint[0])
                                                            {
                                                                // The upper bound is appended only when both
                                                                // download flags are set, and both are cleared at
                                                                // the same moment, so it is added once per download.
                                                                // _isAddWPCount is turned on together with it, which
                                                                // allows markers to be recoloured from then on.
                                                                if (_isGetWPCount && _isGetWPFinish)
                                                                {
                                                                    // The appended bound is the last seq, total - 1.
                                                                    // With 12 items the list gains 11, so seqs up to 10
                                                                    // can fall inside the last range.
                                                                    _lstDownloadNotPoint.Add((ushort)(_getTotalWp - 1));
                                                                    _isGetWPCount = false;
                                                                    _isGetWPFinish = false;
                                                                    _isAddWPCount = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // With a single entry there is no pair of bounds for
                                                                // the range loop, so only an exact hit on that seq
                                                                // is adjusted. A later seq keeps its raw value.
                                                                if (_lstDownloadNotPoint.Count == 1)
                                                                {
                                                                    // With a single recorded non-position item, a seq
                                                                    // equal to it is mapped to the point before it.
                                                                    if (p == _lstDownloadNotPoint[0])
                                                                    {
                                                                        // With list [4] and seq 4, p becomes 3, the marker
                                                                        // just before the non-position item. With list [0]
                                                                        // and seq 0, p becomes -1, which the bounds checks
                                                                        // below skip.
                                                                        p = p - 1;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Same one-time append of the upper bound as above.
                                                                    // In this branch it runs before the range search, so
                                                                    // the bound it adds can already serve as the upper
                                                                    // limit for the current p.
                                                                    if (_isGetWPCount && _isGetWPFinish)
                                                                    {
                                                                        _lstDownloadNotPoint.Add((ushort)(_getTotalWp - 1));
                                                                        _isGetWPCount = false;
                                                                        _isGetWPFinish = false;
                                                                        _isAddWPCount = true;
                                                                    }
                                                                    // Finds the range [list[i-1], list[i]) that holds p
                                                                    // and subtracts i. With list [3, 7] and p = 5, that
                                                                    // gives 5 - 1 = 4.
                                                                    for (int i = 1; i < _lstDownloadNotPoint.Count; i++)
                                                                    {
                                                                        // A p at or beyond the last bound matches no range
                                                                        // and is left unshifted. With list [3, 7] and p = 8,
                                                                        // p stays 8.
                                                                        if (p >= _lstDownloadNotPoint[i - 1] &&
                                                                            p < _lstDownloadNotPoint[i])
                                                                        {
                                                                            p = p - i;
                                                                            break;
                                                                        }
                                                                    }
                                                                }

                                                            }
                                                        }
                                                        else
                                                        {
                                                            // With no non-position items, the seq is used as-is
                                                            // and markers may be recoloured.
                                                            _isAddWPCount = true;
                                                        }

                                                        // -1 means no point has been highlighted yet. The
                                                        // current target turns red, and on a change the
                                                        // previous one reverts to bitmapwp2.
                                                        if (_lastFlyPoint == -1)
                                                        {
                                                            LogInfo($"【飞往的航点信息】：1、当前返回值 = {p}， 非航点列表 = （{string.Join(", ", _lstDownloadNotPoint)}）");
                                                            // Besides the upper limit, the check also skips a
                                                            // negative p, which the single-entry shift can
                                                            // produce, so a p of -1 recolours nothing.
                                                            if (_lstMarker轨迹 != null && p >= 0 && p < _lstMarker轨迹.Count)
                                                            {
                                                                // Markers are recoloured only after _isAddWPCount is
                                                                // set, so no marker is highlighted before the index
                                                                // mapping is ready.
                                                                if (_isAddWPCount)
                                                                    _lstMarker轨迹[p].UpdateImage(bitmapRed);
                                                            }
                                                            // _lastFlyPoint is updated even when no marker was
                                                            // recoloured. The next change of target still
                                                            // reverts this index if it is then within the marker
                                                            // list.
                                                            _lastFlyPoint = p;
                                                        }
                                                        else
                                                        if (_lastFlyPoint == p)
                                                        {
                                                            // The same seq reported again repaints the marker
                                                            // red each time. This also covers the case where
                                                            // _isAddWPCount became true after the first report.
                                                            if (_lstMarker轨迹 != null && p >= 0 && p < _lstMarker轨迹.Count)
                                                            {
                                                                if (_isAddWPCount)
                                                                    _lstMarker轨迹[p].UpdateImage(bitmapRed);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            LogInfo($"【飞往的航点信息】：2、当前返回值 = {p}， 非航点列表 = （{string.Join(", ", _lstDownloadNotPoint)}）");
                                                            // The previous target reverts to bitmapwp2 whether
                                                            // or not _isAddWPCount is set. Only turning the new
                                                            // target red waits for the index mapping to be
                                                            // ready.
                                                            if (_lstMarker轨迹 != null && _lastFlyPoint >= 0 && _lastFlyPoint < _lstMarker轨迹.Count)
                                                            {
                                                                _lstMarker轨迹[_lastFlyPoint].UpdateImage(bitmapwp2);
                                                            }
                                                            if (_lstMarker轨迹 != null && p >= 0 && p < _lstMarker轨迹.Count)
                                                            {
                                                                if (_isAddWPCount)
                                                                    _lstMarker轨迹[p].UpdateImage(bitmapRed);
                                                            }
                                                            _lastFlyPoint = p;
                                                        }
                                                        // The comparison uses the raw seq: landStartNum
                                                        // while auto-landing, airLineFlyPointIndex
                                                        // otherwise. A match sets isCommondPoint, and
                                                        // nothing in this method clears it.
                                                        if (current.seq == (fyLinkData.isAutoLand ? landStartNum : airLineFlyPointIndex))
                                                        {

                                                            isCommondPoint = true;
                                                        }
                                                        // _missionCurrent is raised by every MISSION_CURRENT
                                                        // and is never cleared in this method.
                                                        _missionCurrent = true;
                                                        // The first MISSION_CURRENT after an upload serves
                                                        // as confirmation that the upload completed.
                                                        // isSendWPOK then stays true until the next mission
                                                        // request.
                                                        if (!isSendWPOK)
                                                        {
                                                            // _isSetLandPoint decides which hint text and log
                                                            // entry appear. It ends up false in both branches,
                                                            // so the landing-point message appears at most once
                                                            // per upload.
                                                            if (_isSetLandPoint)
                                                            {
                                                                ShowOperateHint(LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"), false);
                                                                TrackLogHelper.getInstance().addActionLog("降落点上传完成");
                                                                _isSetLandPoint = false;
                                                            }
                                                           else
                                                            {
                                                                // In FY_M the hint is not shown here; its
                                                                // MISSION_REQUEST handler already shows one after
                                                                // the last item. The action log entry is still
                                                                // written.
                                                                if (!FYMode.Equals("FY_M"))
                                                                {
                                                                    ShowOperateHint(LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"), false);
                                                                }
                                                                _isSetLandPoint = false;
                                                                TrackLogHelper.getInstance().addActionLog("航点上传完成");
                                                                Debug.WriteLine("测试航点上传：航点上传完成，可以开始航线飞行");
                                                            }

                                                        }
                                                        isSendWPOK = true;
                                                        // Reaching the landing-start item switches the
                                                        // vehicle to auto-land display.
                                                        if (getInstance().landStartNum == p)
                                                        {
                                                            // isAutoLand is set when the mapped p, not the raw
                                                            // seq, equals landStartNum. Nothing in this method
                                                            // clears it, and the command-point test above then
                                                            // compares against landStartNum.
                                                            fyLinkData.isAutoLand = true;
                                                        }
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.COMMAND_ACK://COMMAND_ACK #77
                                                        try
                                                        {
                                                            // The acknowledged command id selects the hint.
                                                            // Acknowledgements for commands not listed here are
                                                            // ignored, and a failure in the conversion is
                                                            // swallowed by the empty catch below.
                                                            FYLink.mavlink_command_ack_t t = link.ToStructure<mavlink_command_ack_t>();
                                                            switch (t.command)
                                                            {
                                                                // Command 400 is acknowledged silently and only
                                                                // affects state in FY_M mode.
                                                                case 400:
                                                                    if (FYMode.Equals("FY_M"))
                                                                    {
                                                                        isEmergencyUmbrella = true;
                                                                    }
                                                                    break;
                                                                case (ushort)MAV_CMD.DO_PARACHUTE://开伞
                                                                    // isEmergencyUmbrella is set even when the result
                                                                    // reports failure; only the hint tells success and
                                                                    // failure apart.
                                                                    isEmergencyUmbrella = true;
                                                                    // For these acknowledgements, result 0 is shown as
                                                                    // success and any other value as failure.
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T253", Global.CurrentLanguage.Logogram, "开伞失败") : LanguageHelper.GetText("T252", Global.CurrentLanguage.Logogram, "开伞成功"), false);
                                                                    break;
                                                                case (ushort)MAV_CMD.DO_SET_MODE://设置模式
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T251", Global.CurrentLanguage.Logogram, "设置模式失败") : LanguageHelper.GetText("T250", Global.CurrentLanguage.Logogram, "设置模式成功"), false);
                                                                    break;
                                                                case (ushort)MAV_CMD.PREFLIGHT_CALIBRATION://校准
                                                                    // isSuccedGetCalibrationACK is raised for any
                                                                    // result, success or failure, so it marks only that
                                                                    // an acknowledgement arrived.
                                                                    isSuccedGetCalibrationACK = true;
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T249", Global.CurrentLanguage.Logogram, "校准发送失败") : LanguageHelper.GetText("T248", Global.CurrentLanguage.Logogram, "校准发送成功"), false);
                                                                    Debug.WriteLine("\r\n【241应答】");
                                                                    break;
                                                                case (ushort)MAV_CMD.DO_DIGICAM_CONTROL://拍照测试
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T255", Global.CurrentLanguage.Logogram, "拍照测试发送失败") : LanguageHelper.GetText("T254", Global.CurrentLanguage.Logogram, "拍照测试发送成功"), false);
                                                                    break;
                                                                case (ushort)MAV_CMD.DO_CHANGE_SPEED://设置目标速度
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T257", Global.CurrentLanguage.Logogram, "设置目标速度失败") : LanguageHelper.GetText("T256", Global.CurrentLanguage.Logogram, "设置目标速度成功"), false);
                                                                    break;
                                                                // The DO_REPOSITION acknowledgement also confirms
                                                                // pointing flight, and during VTOL takeoff mode it
                                                                // flags takeoff cancellation.
                                                                case (ushort)MAV_CMD.DO_REPOSITION: //192
                                                                    if (isSettingPointingFlight)
                                                                    {
                                                                        SetPointingFlight_ACK = true;
                                                                    }
                                                                    // Cancellation is flagged only for VTOL airframes
                                                                    // that are in TAKEOFF_MODE. isVTOL is set from
                                                                    // SYS_AUTOSTART in the parameter handling below, so
                                                                    // it depends on that parameter having been read.
                                                                    if (isVTOL && fyLinkData.HBcustom_mode == fyLinkData.TAKEOFF_MODE)
                                                                    {
                                                                        VTOL_CancelTakeOff = true;

                                                                    }
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T273", Global.CurrentLanguage.Logogram, "发送目标失败") : LanguageHelper.GetText("T274", Global.CurrentLanguage.Logogram, "发送目标成功"), false);
                                                                    break;
                                                                case (ushort)MAV_CMD.TAKEOFF://自动起飞
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T265", Global.CurrentLanguage.Logogram, "自动起飞失败") : LanguageHelper.GetText("T264", Global.CurrentLanguage.Logogram, "自动起飞成功"), false);
                                                                    break;
                                                                case (ushort)MAV_CMD.PREFLIGHT_REBOOT_SHUTDOWN://重启飞控
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T267", Global.CurrentLanguage.Logogram, "重启飞控失败") : LanguageHelper.GetText("T266", Global.CurrentLanguage.Logogram, "重启飞控成功"), false);
                                                                    break;
                                                                case (ushort)MAV_CMD.DO_SET_HOME://设置返航点
                                                                    ShowOperateHint(t.result != 0 ? LanguageHelper.GetText("T269", Global.CurrentLanguage.Logogram, "设置返航点失败") : LanguageHelper.GetText("T268", Global.CurrentLanguage.Logogram, "设置返航点成功"), false);
                                                                    break;
                                                            }


                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.STATUSTEXT://STATUSTEXT  #253
                                                        // The text field is a fixed-size byte array, decoded
                                                        // as a whole in the next step.
                                                        var result = link.ToStructure<mavlink_statustext_t>();
                                                        // The text is decoded with the system's default code
                                                        // page, and any trailing padding stays in the
                                                        // string.
                                                        string logInfo = Encoding.Default.GetString(result.text);//分段接收文本反馈信息
                                                        // The text goes first to the calibration handler,
                                                        // with 1 and false, then to the status display, then
                                                        // to the track log, always in that order.
                                                        getCalibrationInfo(logInfo, 1, false);
                                                        showStatusText(logInfo);
                                                        TrackLogHelper.getInstance().addLog(logInfo);
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.MISSION_COUNT://MISSION_COUNT #44
                                                        var mission = link.ToStructure<mavlink_mission_count_t>();
                                                        // Download starts here. Record the total, request
                                                        // item 0 and reset the sequence and retry counters.
                                                        _getTotalWp = mission.count;
                                                        _isGetWPCount = true;
                                                        // Item 0 is requested with MISSION_REQUEST_INT, so
                                                        // items come back as MISSION_ITEM_INT and are
                                                        // handled in that case below.
                                                        SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_REQUEST_INT, fyLinkData.MISSION_REQUEST_INT(0)));
                                                        // _getWpNo is reset only after the request has gone
                                                        // out, but before the reply can be processed, so the
                                                        // first item is checked against 0.
                                                        _getWpNo = 0;
                                                        // _countGetWP counts mismatches since the last
                                                        // accepted item. It restarts at 0 here and after
                                                        // each item that matches.
                                                        _countGetWP = 0;
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.MISSION_ITEM_INT://MISSION_ITEM_INT #73
                                                        try
                                                        {
                                                            mavlink_mission_item_int_t item = link.ToStructure<mavlink_mission_item_int_t>();
                                                            Debug.WriteLine($"【下载】{item.seq}    {item.command}");
                                                            // An item out of sequence re-requests the expected
                                                            // seq. After more than 5 mismatches the whole DoWork
                                                            // run returns and the download stops requesting.
                                                            if (_getWpNo != item.seq)
                                                            {
                                                                // The first five mismatches each re-request the
                                                                // expected seq, and the sixth returns. Each good
                                                                // item resets the count, so only mismatches since
                                                                // the last good item are counted.
                                                                _countGetWP++;
                                                                if (_countGetWP > 5)
                                                                {
                                                                    // After this return _countGetWP stays above 5 and no
                                                                    // request is sent. Every later item that does not
                                                                    // match returns again immediately, while one that
                                                                    // matches is still processed normally.
                                                                    return;
                                                                }
                                                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_REQUEST_INT, fyLinkData.MISSION_REQUEST_INT(_getWpNo)));
                                                                // continue abandons this frame and starts the next
                                                                // while pass, so the increment and the request at
                                                                // the end of this case are skipped.
                                                                continue;
                                                            }
                                                            // Commands 16 and 84 are treated as route points.
                                                            // Every other command is metadata.
                                                            if (item.command == 16 || item.command == 84)
                                                            {
                                                                // downloadTimeout is refreshed only by position
                                                                // items; metadata items such as photo triggers or
                                                                // landing items do not update it.
                                                                downloadTimeout = DateTime.Now;
                                                                // _downloadPointCount counts position items over the
                                                                // whole download, including the FY_M seq 0 item that
                                                                // is not added to the route. The photo-segment
                                                                // indices below use it.
                                                                _downloadPointCount++;
                                                                // Coordinates are integers in units of 1e-7 degrees,
                                                                // so 225000000 becomes 22.5.
                                                                PointLatLngAlt pitem = (PointLatLngAlt)new PointLatLng(item.x * 1.0E-07, item.y * 1.0E-07);
                                                                // PointLatLngAddOffset shifts the coordinate for
                                                                // display. pitem keeps the unshifted point for the
                                                                // terrain lookup, and the new point is built from
                                                                // the shifted coordinates.
                                                                PointLatLngAlt pOffset = (PointLatLngAlt)PointLatLngAddOffset((PointLatLng)pitem);
                                                                PointLatLngAlt p1;
                                                                // For frame 5, the last argument is the item
                                                                // altitude minus terrain altitude from srtm at that
                                                                // point. Other frames pass 0.
                                                                if (item.frame == 5)
                                                                {
                                                                    // Terrain altitude is looked up at the unshifted
                                                                    // coordinate with 16 as the third argument. With
                                                                    // item.z 120 and terrain 40 the last argument
                                                                    // becomes 80.
                                                                    double dx = item.z - srtm.getAltitude(pitem.Lat, pitem.Lng, 16d).alt;
                                                                    p1 = new PointLatLngAlt(pOffset.Lat, pOffset.Lng, item.z, false, dx);
                                                                }
                                                                else
                                                                {
                                                                    // FY_M and the other modes differ only in the fourth
                                                                    // argument, false for FY_M and true otherwise. Both
                                                                    // pass 0 as the last argument.
                                                                    if (FYMode.Equals("FY_M"))
                                                                    {
                                                                        p1 = new PointLatLngAlt(pOffset.Lat, pOffset.Lng, item.z, false, 0);
                                                                    }
                                                                    else
                                                                    {
                                                                        p1 = new PointLatLngAlt(pOffset.Lat, pOffset.Lng, item.z, true, 0);
                                                                    }
                                                                }


                                                                if (FYMode.Equals("FY_M"))
                                                                {
                                                                    // In FY_M the item at seq 0 is not a route point, so
                                                                    // points are added from seq 1 on.
                                                                    if (item.seq == 0)
                                                                    {
                                                                        //添加航点是从下标第二个开始添加航点
                                                                    }
                                                                    else
                                                                    {
                                                                        // Each added point redraws the whole route and adds
                                                                        // a row to the route control. A route of n points
                                                                        // therefore triggers n redraws while it downloads.
                                                                        _list轨迹.Add(p1);
                                                                        DrawAirLineAndMarker();
                                                                        AddPointToControlAirline(p1, _downloadIsPhoto);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    _list轨迹.Add(p1);
                                                                    DrawAirLineAndMarker();
                                                                    AddPointToControlAirline(p1, _downloadIsPhoto);
                                                                }


                                                                // _downloadIsPhoto follows the most recent trigger
                                                                // item. Every position item after a start trigger is
                                                                // added to photoPointList until a trigger with -1
                                                                // arrives.
                                                                if (_downloadIsPhoto)
                                                                {
                                                                    Debug.WriteLine("收到拍照电：" + item.param1);
                                                                    photoPointList.Add((PointLatLng)p1);
                                                                }
                                                                // Each position item marks the download as active
                                                                // and stops downloadWayPointTimer. The completion
                                                                // path below clears _isDownloading again.
                                                                _isDownloading = true;
                                                                downloadWayPointTimer.Enabled = false;
                                                            }
                                                            else if (item.command == (ushort)MAV_CMD.DO_SET_CAM_TRIGG_DIST)//206
                                                            {
                                                                // The seq of each non-position item is recorded.
                                                                // MISSION_CURRENT uses these to map seq to marker
                                                                // index.
                                                                _lstDownloadNotPoint.Add(item.seq);
                                                                // The photo mode comes from the current selection of
                                                                // the photo-mode combo, not from the item, and is
                                                                // stored in DataCache.
                                                                DataCache.KDCPhotoModel = (MAV_CMD)((ushort)wcbo拍照模式.K_SelectedItem.Value.ToInt());

                                                                // A trigger with param1 of -1 ends a photo segment.
                                                                // Any other value starts one at the current point
                                                                // count.
                                                                if (item.param1 != -1)
                                                                {
                                                                    // _startPhotoIndex is the number of position items
                                                                    // before this trigger. With 4 points already
                                                                    // received it is 4, the index of the next point.
                                                                    _startPhotoIndex = _downloadPointCount;
                                                                    _downloadIsPhoto = true;
                                                                }
                                                                else
                                                                {
                                                                    _endPhotoIndex = _downloadPointCount;
                                                                    _downloadIsPhoto = false;

                                                                }
                                                                // The point just before the trigger gets the photo
                                                                // flag, if it exists in the grid.
                                                                if (_downloadPointCount - 1 >= 0 && _downloadPointCount - 1 < pointLineControl航线.DataSource.Count)
                                                                {
                                                                    // The flag written is the new _downloadIsPhoto. A
                                                                    // start trigger marks the preceding point true and
                                                                    // an end trigger marks it false.
                                                                    pointLineControl航线.DataSource[(int)_downloadPointCount - 1].Photo = _downloadIsPhoto;
                                                                }
                                                            }
                                                            else if (item.command == 31)//起飞点
                                                            {
                                                                // The start point is offset two lines later. temp is
                                                                // replaced by a fresh point holding this item's
                                                                // param2, which the landing calculation below reads.
                                                                pointStart = new PointLatLng(item.x * 1.0E-07, item.y * 1.0E-07);
                                                                temp = new PointLatLngAlt();
                                                                temp.Param2 = item.param2;
                                                                pointStart = PointLatLngAddOffset(pointStart);
                                                                // item.z of this item sets the wProgress降落高度
                                                                // control.
                                                                wProgress降落高度.K_Progress = item.z;
                                                            }
                                                            else if (item.command == 3000)//NAV_VTOL_LAND 降落点 经纬度
                                                            {
                                                                // The VTOL point is stored and offset the same way,
                                                                // and temp is replaced again, so Param2 now comes
                                                                // from this item.
                                                                pointVt = new PointLatLng(item.x * 1.0E-07, item.y * 1.0E-07);
                                                                temp = new PointLatLngAlt();
                                                                temp.Param2 = item.param2;
                                                                pointVt = PointLatLngAddOffset(pointVt);
                                                                // The point two before the end of _list轨迹 becomes
                                                                // the start point, and the map is redrawn without
                                                                // the last two points. At least two points must
                                                                // already be present; otherwise an exception ends
                                                                // this item in the catch below.
                                                                pointStart = new PointLatLng(_list轨迹[_list轨迹.Count - 2].Lat, _list轨迹[_list轨迹.Count - 2].Lng);
                                                                // The waypoint collection and the bad-segment
                                                                // overlay are cleared before the route is redrawn
                                                                // from the start.
                                                                waypoint.Clear();
                                                                overlayWayPointBadLine.Clear();
                                                                List<PointLatLngAlt> list = new List<PointLatLngAlt>();
                                                                // The bound Count - 3 leaves out the last two
                                                                // points. The list grows by one point per step and
                                                                // the route is redrawn each time, so 6 points draw
                                                                // prefixes of 1 to 4 points.
                                                                for (int i = 0; i <= _list轨迹.Count - 3; i++)
                                                                {
                                                                    list.Add(_list轨迹[i]);
                                                                    DrawAirLineAndMarker(list);
                                                                }
                                                                wProgress降落高度.K_Progress = item.z;
                                                                // landStartNum is kept two items before this landing
                                                                // item.
                                                                landStartNum = (int)item.seq - 2;
                                                            }
                                                            else if (item.command == 21)//land降落点
                                                            {
                                                                pointEnd = new PointLatLng(item.x * 1.0E-07, item.y * 1.0E-07);
                                                                // The text fields get the unshifted coordinates;
                                                                // pointEnd is offset only afterwards. The fields
                                                                // show raw values while the map uses shifted ones.
                                                                txtLng降落点.K_Value = pointEnd.Lng;
                                                                txtLat降落点.K_Value = pointEnd.Lat;
                                                                pointEnd = PointLatLngAddOffset(pointEnd);
                                                                // item.z sets both the parachute-height and
                                                                // tilt-height controls.
                                                                wProgress开伞高度.K_Progress = item.z;
                                                                wProgress倾转高度.K_Progress = item.z;
                                                                // The landing model is built only for PANDA3, with
                                                                // both points known. Param2 of the start item gives
                                                                // the loiter radius (its absolute value) and
                                                                // direction (its sign).
                                                                if (!isEmpty(pointEnd) && !isEmpty(pointStart) && FYMode.Equals("PANDA3"))//防止读取航点的时候降落点为空置而导致闪退
                                                                {
                                                                    // The model is created by the first landing item and
                                                                    // refreshed by later ones, so the marker handler is
                                                                    // attached only once.
                                                                    if (fallPointModel == null)
                                                                    {
                                                                        // Param2 of 50 gives radius 50 and direction 1; -50
                                                                        // gives radius 50 and direction 2; 0 gives radius 0
                                                                        // and direction 2.
                                                                        fallPointModel = new FallPointModel(overlayFallPointAndHonePoint, pointEnd, pointStart, 0, (double)wProgress降落距离.K_Progress, Math.Abs(temp.Param2), temp.Param2 > 0 ? 1 : 2);//椭圆设计暂定为0
                                                                        fallPointModel.OnMakerDown += FallPointModel_OnMakerDown;
                                                                    }
                                                                    else
                                                                    {
                                                                        fallPointModel.Refresh(pointEnd, pointStart);
                                                                    }
                                                                    // K_Items[0] is chosen for a positive Param2 and
                                                                    // K_Items[1] otherwise, matching the direction codes
                                                                    // passed to the model.
                                                                    wcbo盘旋方向.K_SelectedItem = temp.Param2 > 0 ? wcbo盘旋方向.K_Items[0] : wcbo盘旋方向.K_Items[1];
                                                                    // angle is the distance from pointStart to pointEnd
                                                                    // as returned by GetDistance, the value fed into the
                                                                    // cosine formula below.
                                                                    double angle = new PointLatLngAlt(pointStart).GetDistance(new PointLatLngAlt(pointEnd));
                                                                    // The landing distance is the start-to-end distance
                                                                    // times cos(radius / distance). For a distance of
                                                                    // 500 m and a radius of 100 m, that is 500 *
                                                                    // cos(0.2) ≈ 490 m.
                                                                    wProgress降落距离.K_Progress = angle * Math.Cos(Math.Abs(temp.Param2) / angle);
                                                                }
                                                                if (!isEmpty(pointEnd) && !isEmpty(pointStart) && !isEmpty(pointVt) && FYMode.Equals("PANDA3-VT"))//防止读取航点的时候降落点为空置而导致闪退
                                                                {
                                                                    if (fallPointModel == null)
                                                                    {
                                                                        // For PANDA3-VT the model also takes the VTOL
                                                                        // landing point, and no marker handler is attached
                                                                        // here.
                                                                        fallPointModel = new FallPointModel(overlayFallPointAndHonePoint, pointEnd, pointStart,pointVt);
                                                                    }
                                                                    else
                                                                    {
                                                                        fallPointModel.RefreshVT(pointEnd, pointStart, pointVt);
                                                                    }
                                                                    // Here the distance runs from the start point to the
                                                                    // VTOL point rather than to the end point, and is
                                                                    // then scaled with the same cosine formula.
                                                                    double angle = new PointLatLngAlt(pointStart).GetDistance(new PointLatLngAlt(pointVt));
                                                                    wProgress降落距离.K_Progress = angle * Math.Cos(Math.Abs(temp.Param2) / angle);
                                                                }
                                                            }

                                                            // Requests the next item. After the last item, an
                                                            // ACK is sent and the download counters are cleared.
                                                            _getWpNo++;
                                                            // With 8 items, seq 7 makes _getWpNo 8, which fails
                                                            // the test and ends the download with an ACK.
                                                            if (_getWpNo < _getTotalWp)
                                                            {
                                                                _countGetWP = 0;
                                                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_REQUEST_INT, fyLinkData.MISSION_REQUEST_INT(_getWpNo)));
                                                            }
                                                            else
                                                            {
                                                                // The ACK is sent before CheckWaypointCount. The
                                                                // autopilot is told the download is done even if the
                                                                // check fails and the completion steps are skipped.
                                                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_ACK, fyLinkData.MISSION_ACK()));
                                                                _getTotalWp = 0;
                                                                _getWpNo = 0;
                                                                // _countWaypint is taken before the PANDA3-VT
                                                                // clearing below. It can therefore be 2 while the
                                                                // list ends up empty.
                                                                _countWaypint = _list轨迹.Count;
                                                                // Only when CheckWaypointCount passes does the
                                                                // download count as finished. _isGetWPFinish then
                                                                // lets MISSION_CURRENT append the final bound.
                                                                if (CheckWaypointCount())
                                                                {
                                                                    btn上传航点.Enabled = true;
                                                                    _isGetWPFinish = true;
                                                                    ShowOperateHint(LanguageHelper.GetText("T060", Global.CurrentLanguage.Logogram, "航线下载完成"), false);
                                                                    _isDownloading = false;
                                                                    // _timerGetWP starts only after a successful
                                                                    // download check.
                                                                    _timerGetWP.Start();
                                                                    // Photo spacing is copied only when it has one entry
                                                                    // per route point. On a mismatch, the upload button
                                                                    // is disabled again.
                                                                    if (_list轨迹.Count == _list轨迹拍照间距.Count)
                                                                    {
                                                                        for (int i = 0; i < _list轨迹.Count; i++)
                                                                        {
                                                                            // Spacing i is copied onto point i, matched purely
                                                                            // by position in the two lists.
                                                                            _list轨迹[i].PhotoIntervalDistance = _list轨迹拍照间距[i];
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        btn上传航点.Enabled = false;
                                                                    }



                                                                    // Terrain checking runs on its own thread and locks
                                                                    // _list轨迹 while it works.
                                                                    if (DataCache.ElevationApplication == 1 && _refPointLatLngAlt != null)
                                                                    {
                                                                        // The thread locks _list轨迹 itself, so any other code
                                                                        // that locks the same list waits until terrain
                                                                        // detection finishes.
                                                                        Thread thTerrain = new Thread(() =>
                                                                        {
                                                                            lock (_list轨迹)
                                                                            {
                                                                                TerrainDetectionProcess(overlayWayPointBadLine,
                                                                                    ref _list轨迹, _refPointLatLngAlt, 50d, true);
                                                                            }

                                                                        });
                                                                        // The thread is started and not joined. This handler
                                                                        // returns without waiting for the terrain results.
                                                                        thTerrain.Start();
                                                                    }


                                                                }

                                                                // In PANDA3-VT a route of only 2 points is cleared.
                                                                if (FYMode.Equals("PANDA3-VT") && _list轨迹.Count == 2)
                                                                {
                                                                    // This clearing runs whether or not
                                                                    // CheckWaypointCount passed.
                                                                    _list轨迹.Clear();
                                                                }
                                                            }
                                                            // Command 189 sets landStartNum to its own seq,
                                                            // after the earlier handling for this item.
                                                            if (item.command == 189)
                                                            {
                                                                // Command 189 matches none of the branches above, so
                                                                // for it only the request step runs before
                                                                // landStartNum is set.
                                                                landStartNum = item.seq;
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // A failure logs the error and clears
                                                            // _isDownloading. If it happened before the request
                                                            // step, no next item is requested from here.
                                                            LogError(ex);
                                                            _isDownloading = false;
                                                        }
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.CAMERA_IMAGE_CAPTURED://CAMERA_IMAGE_CAPTURED #263
                                                        var camera = link.ToStructure<mavlink_camera_image_captured_t>();
                                                        // lat and lon are integers in units of 1e-7 degrees,
                                                        // as with mission items.
                                                        PointLatLng cameraPoint = new PointLatLng(camera.lat * 1.0E-07, camera.lon * 1.0E-07);
                                                        GMapMarker cameraMaker = new GMapMarkerImage(PointLatLngAddOffset(cameraPoint), Resources.camera, null, 0, 0, false, null, gMapControl, false);
                                                        // One marker is added to mTrackOverlay per captured
                                                        // image, from this worker thread, and none is
                                                        // removed here.
                                                        mTrackOverlay.Markers.Add(cameraMaker);
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.AUTOPILOT_VERSION://AUTOPILOT_VERSION #148
                                                        string versionCode = "";
                                                        var version = link.ToStructure<mavlink_autopilot_version_t>();
                                                        Debug.WriteLine(version.uid);
                                                        Debug.WriteLine(Encoding.Default.GetString(version.uid2));
                                                        // uid2 is decoded with the default code page and NUL
                                                        // padding removed. If nothing is left, the version
                                                        // shows as "0".
                                                        versionCode = Encoding.Default.GetString(version.uid2).Replace("\0", "");
                                                        if (string.IsNullOrEmpty(versionCode)) versionCode = "0";
                                                        BeginInvoke((MethodInvoker)(() =>
                                                        {
                                                            // The model label copies lbl飞控固件 when the delegate
                                                            // runs, which may be after the direct assignment
                                                            // below has already put versionCode there.
                                                            lbl飞控型号Text.Text = lbl飞控固件.Text;
                                                            lbl飞控型号Text.Refresh();
                                                        }
                                                        ));
                                                        // uid is stored as its decimal text. Once the UI
                                                        // delegate runs, that text also becomes autopilotID.
                                                        autopilotUploadInfo.AUTOPILOT_CAPABILITIES = version.uid.ToString();
                                                        autopilotUploadInfo.AUTOPILOT_VERSION = versionCode.Replace("\0", "");
                                                        BeginInvoke((MethodInvoker)(() =>
                                                        {
                                                            lbl飞控版本Text.Text = autopilotUploadInfo.AUTOPILOT_VERSION;
                                                            lbl飞控版本Text.Refresh();
                                                        }
                                                      ));
                                                        BeginInvoke((MethodInvoker)(() =>
                                                        {
                                                            lbl飞控IDText.Text = autopilotUploadInfo.AUTOPILOT_CAPABILITIES;
                                                            lbl飞控IDText.Refresh();
                                                            autopilotID = lbl飞控IDText.Text;
                                                        }
                                                        ));

                                                        // StartSendAutopilotInfo runs after both info fields
                                                        // are filled, so it sees the id and the version of
                                                        // this frame.
                                                        StartSendAutopilotInfo();
                                                        // These direct assignments run on the worker thread
                                                        // and set the same values the queued delegates set.
                                                        lbl飞控固件.Text = versionCode;
                                                        lbl飞控型号Text.Text = lbl飞控固件.Text;
                                                        lbl飞控版本Text.Text = autopilotUploadInfo.AUTOPILOT_VERSION;
                                                        lbl飞控IDText.Text = autopilotUploadInfo.AUTOPILOT_CAPABILITIES;

                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.PARAM_VALUE://(22)
                                                        try
                                                        {
                                                            mavlink_param_value_t value = link.ToStructure<mavlink_param_value_t>();
                                                            // param_id is a fixed-length ASCII field. Shorter
                                                            // names are padded with NUL bytes, which the next
                                                            // line strips.
                                                            string param_id = Encoding.ASCII.GetString(value.param_id);

                                                            param_id = param_id.Replace("\0", "");   //去除读取到的参数名多余的字符
                                                            // In FY_M, AHRS_TRIM_Z is passed to the calibration
                                                            // handler and clears islevel, which ends the level
                                                            // check.
                                                            if (FYMode.Equals("FY_M") && param_id.Equals("AHRS_TRIM_Z"))
                                                            {
                                                                getCalibrationInfo(param_id, 0, false);
                                                                islevel = false;
                                                            }
                                                            // INS_GYR3_ID arms the check. Because of the
                                                            // else-if, the check is not run on the INS_GYR3_ID
                                                            // frame itself.
                                                            if (FYMode.Equals("FY_M") && param_id.Equals("INS_GYR3_ID"))
                                                            {
                                                                islevel = true;
                                                            }
                                                            else if (FYMode.Equals("FY_M") && islevel)
                                                            {
                                                                // In FY_M, a level calibration counts as started
                                                                // after INS_GYR3_ID arrives. The next parameter then
                                                                // decides whether "fail level" is reported.
                                                                if (!((param_id.Equals("AHRS_TRIM_X")) || (param_id.Equals("AHRS_TRIM_Y")) || (param_id.Equals("AHRS_TRIM_Z"))))
                                                                {
                                                                    // After arming, any name other than the three trims
                                                                    // reports "fail level" once and disarms the check.
                                                                    islevel = false;
                                                                    getCalibrationInfo("fail level", 0, false);
                                                                }
                                                            }

                                                            #region 参数值转化处理

                                                            // Type 6 is a signed 32-bit parameter whose bits
                                                            // travel in the float field. Outside FY_M, the bits
                                                            // are reinterpreted as an int, so a float holding
                                                            // bit pattern 0x00000064 becomes 100.
                                                            if (value.param_type == (byte)6)
                                                            {
                                                                if (!FYMode.Equals("FY_M"))
                                                                {
                                                                    // GetBytes keeps the float's four bytes and ToInt32
                                                                    // reads them as an int. That int is then stored back
                                                                    // into the float field as a number.
                                                                    byte[] bytes = BitConverter.GetBytes(value.param_value);
                                                                    value.param_value = BitConverter.ToInt32(bytes, 0);
                                                                }
                                                            }

                                                            #endregion
                                                            // isSetParamCommondACK is raised only while a set is
                                                            // pending, for the awaited name, and only when the
                                                            // value is exactly equal.
                                                            if (isSendSetParamCommond && param_id.Equals(comondparam_id) && value.param_value == sendParamValue) isSetParamCommondACK = true;

                                                            #region 记录弹窗传送的参数值
                                                            // Whatever parameter the dev form is waiting for
                                                            // receives the value and its type: 6 for int, 9 for
                                                            // float.
                                                            if (frmDev != null)
                                                            {
                                                                if (frmDev.ParamIdName != "")
                                                                {
                                                                    if (frmDev.ParamIdName.Equals(param_id))
                                                                    {
                                                                        // The value is taken after the type-6 conversion, so
                                                                        // outside FY_M an int parameter arrives as its
                                                                        // integer value.
                                                                        frmDev.ParamValue = value.param_value;
                                                                        if (value.param_type == (byte)6)
                                                                        {
                                                                            frmDev.isValueInt = 6;
                                                                        }
                                                                        else if (value.param_type == (byte)9)
                                                                        {
                                                                            frmDev.isValueInt = 9;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            #endregion

                                                            // The modes are exclusive. Download mode collects
                                                            // everything, upload mode only checks the echo, and
                                                            // the switch below updates the form only when
                                                            // neither is active.
                                                            if (isDownloadParametersMode)
                                                            {
                                                                // _downloadParamLock is held while paramValue is
                                                                // rebuilt and the dictionary updated.
                                                                lock (_downloadParamLock)
                                                                {
                                                                    // paramValue is a new object for each frame, and the
                                                                    // dictionary keeps that object under its index.
                                                                    paramValue = new MavlinkParamValue();
                                                                    paramValue.sysid = fyLinkData.sysid;
                                                                    paramValue.compid = fyLinkData.compid;
                                                                    paramValue.param_id = param_id;
                                                                    paramValue.param_value = value.param_value;
                                                                    paramValue.param_type = value.param_type;
                                                                    paramValue.param_count = value.param_count;
                                                                    paramValue.param_index = value.param_index;

                                                                    // When downloading all parameters, each index is
                                                                    // stored once. Repeats and index 65535 are skipped.
                                                                    if (!_dicDownloadParam.ContainsKey(paramValue.param_index) &&
                                                                        paramValue.param_index != 65535)//筛除异常参数包中的违规index：65535
                                                                    {
                                                                        _dicDownloadParam.Add(paramValue.param_index, paramValue);
                                                                    }

                                                                    // The last index (count - 1) triggers processing,
                                                                    // but only if neither the processing worker nor the
                                                                    // upload worker is running.
                                                                    if (paramValue.param_index + 1 == paramValue.param_count)
                                                                    {
                                                                        Debug.WriteLine("【尝试让线程处理参数】");
                                                                        Debug.WriteLine($"【总数：】{_dicDownloadParam.Count}");

                                                                        // If either worker is busy, the last-index frame
                                                                        // starts nothing. Processing then waits until the
                                                                        // last index arrives again.
                                                                        if (!bgw处理parms.IsBusy && !bgw上传parms.IsBusy)
                                                                        {
                                                                            bgw处理parms.RunWorkerAsync();
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else if (upLoadParametersMode)
                                                            {
                                                                // Upload is confirmed only when the echoed name and
                                                                // value both match what was sent.
                                                                if (param_id.Equals(uploadParamID) && value.param_value == uploadParamValue)
                                                                {
                                                                    // uploadParamReplyComplete is set here and is not
                                                                    // cleared anywhere in this method.
                                                                    uploadParamReplyComplete = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                switch (param_id)//参数类型转换
                                                                {
                                                                    #region 飞控参数
                                                                    case "STAT_FLTTIME":
                                                                        try
                                                                        {
                                                                            Debug.WriteLine("STAT_FLTTIME---==" + value.param_value);
                                                                            // Seconds are split into h:m:s with zero padding, so
                                                                            // 3725 shows as 01:02:05.
                                                                            int hour = (int)value.param_value.ToInt() / 3600;
                                                                            int minute = (int)value.param_value.ToInt() % 3600 / 60;
                                                                            int second = (int)value.param_value.ToInt() % 3600 % 60;
                                                                            // The label is set both through BeginInvoke and
                                                                            // directly. The direct assignment runs on this
                                                                            // worker thread.
                                                                            BeginInvoke((MethodInvoker)(() =>
                                                                            {
                                                                                lbl飞行时间连接Text.Text = (hour >= 10 ? hour.ToString() : "0" + hour.ToString()) + ":" + (minute >= 10 ? minute.ToString() : "0" + minute.ToString()) + ":" + (second >= 10 ? second.ToString() : "0" + second.ToString());
                                                                                lbl飞行时间连接Text.Refresh();
                                                                            }
                                                                            ));
                                                                            // The flight-time field gets the whole number of
                                                                            // seconds, not the formatted text.
                                                                            autopilotUploadInfo.FLIGHT_TTTE = value.param_value.ToInt();

                                                                            StartSendAutopilotInfo();
                                                                            lbl飞行时间连接Text.Text = (hour >= 10 ? hour.ToString() : "0" + hour.ToString()) + ":" + (minute >= 10 ? minute.ToString() : "0" + minute.ToString()) + ":" + (second >= 10 ? second.ToString() : "0" + second.ToString());
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            Debug.WriteLine(ex);
                                                                        }
                                                                        break;
                                                                    // STAT_ and COM_ variants fill the same labels and
                                                                    // fields. The COM_ variants set the labels only
                                                                    // directly.
                                                                    case "STAT_FLIGHT_TTDT":
                                                                        BeginInvoke((MethodInvoker)(() =>
                                                                        {
                                                                            // Values over 1000 m are shown in km with 2
                                                                            // decimals, so 1500 shows as "1.50km" and 800 as
                                                                            // "800m".
                                                                            lbl飞行里程Text.Text = value.param_value > 1000 ? (value.param_value / 1000).ToString("f2") + "km" : value.param_value + "m";
                                                                            lbl飞行里程Text.Refresh();
                                                                        }
                                                                        ));
                                                                        Debug.WriteLine("STAT_FLIGHT_TTDT---==" + value.param_value);
                                                                        // The distance is stored as an int before any
                                                                        // display formatting.
                                                                        autopilotUploadInfo.FLIGHT_TTDT = value.param_value.ToInt();
                                                                        StartSendAutopilotInfo();
                                                                        lbl飞行里程Text.Text = value.param_value > 1000 ? (value.param_value / 1000).ToString("f2") + "km" : value.param_value + "m";
                                                                        break;
                                                                    case "STAT_FLIGHT_TTCT":
                                                                        BeginInvoke((MethodInvoker)(() =>
                                                                        {
                                                                            lbl起降次数Text.Text = value.param_value.ToString();
                                                                            lbl起降次数Text.Refresh();
                                                                        }
                                                                        ));
                                                                        Debug.WriteLine("STAT_FLIGHT_TTCT---==" + value.param_value);
                                                                        // The count goes into FLIGHT_UUID, the same field
                                                                        // COM_FLIGHT_UUID fills.
                                                                        autopilotUploadInfo.FLIGHT_UUID = value.param_value.ToInt();
                                                                        StartSendAutopilotInfo();
                                                                        lbl起降次数Text.Text = value.param_value.ToString();
                                                                        break;
                                                                    case "STAT_RUNTIME":
                                                                        try
                                                                        {
                                                                            Debug.WriteLine("STAT_RUNTIME---==" + value.param_value);
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            Debug.WriteLine(ex);
                                                                        }
                                                                        break;
                                                                    case "COM_FLIGHT_TTTE":
                                                                        try
                                                                        {
                                                                            Debug.WriteLine("COM_FLIGHT_TTTE---==" + value.param_value);
                                                                            int hour1 = (int)value.param_value.ToInt() / 3600;
                                                                            int minute1 = (int)value.param_value.ToInt() % 3600 / 60;
                                                                            int second1 = (int)value.param_value.ToInt() % 3600 % 60;
                                                                            lbl飞行时间连接Text.Text = (hour1 >= 10 ? hour1.ToString() : "0" + hour1.ToString()) + ":" + (minute1 >= 10 ? minute1.ToString() : "0" + minute1.ToString()) + ":" + (second1 >= 10 ? second1.ToString() : "0" + second1.ToString());
                                                                            autopilotUploadInfo.FLIGHT_TTTE = value.param_value.ToInt();

                                                                            StartSendAutopilotInfo();
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            Debug.WriteLine(ex);
                                                                        }
                                                                        break;
                                                                    case "COM_FLIGHT_TTDT":
                                                                        lbl飞行里程Text.Text = value.param_value > 1000 ? (value.param_value / 1000).ToString("f2") + "km" : value.param_value + "m";
                                                                        Debug.WriteLine("COM_FLIGHT_TTDT---==" + value.param_value);
                                                                        autopilotUploadInfo.FLIGHT_TTDT = value.param_value.ToInt();
                                                                        StartSendAutopilotInfo();
                                                                        break;
                                                                    case "COM_FLIGHT_UUID":
                                                                        lbl起降次数Text.Text = value.param_value.ToString();
                                                                        Debug.WriteLine("COM_FLIGHT_UUID---==" + value.param_value);
                                                                        autopilotUploadInfo.FLIGHT_UUID = value.param_value.ToInt();
                                                                        StartSendAutopilotInfo();
                                                                        break;
                                                                    case "BAT_V_DIV":
                                                                        // The BAT_ and BATT_ names set the same factors, so
                                                                        // whichever arrives last wins. The get flags record
                                                                        // that a factor has been read.
                                                                        VoltageFactor = value.param_value;
                                                                        getVoltageFactor = true;
                                                                        break;
                                                                    case "BAT_A_PER_V":
                                                                        CurrentFactor = value.param_value;
                                                                        getCurrentFactor = true;
                                                                        break;
                                                                    case "BATT_VOLT_MULT":
                                                                        VoltageFactor = value.param_value;
                                                                        getVoltageFactor = true;
                                                                        break;
                                                                    case "BATT_AMP_PERVLT":
                                                                        CurrentFactor = value.param_value;
                                                                        getCurrentFactor = true;
                                                                        break;
                                                                    case "RWTO_MAX_PITCH":
                                                                        RWTO_MAX_PITCH_VALUE = value.param_value;
                                                                        // The takeoff pitch control follows RWTO_MAX_PITCH
                                                                        // only when KDCRWTO_TKOFF is 1. When it is 0,
                                                                        // FW_P_LIM_MAX drives the control instead.
                                                                        if (DataCache.KDCRWTO_TKOFF == 1 && wProgress起飞攻角.K_Progress != RWTO_MAX_PITCH_VALUE)
                                                                        {
                                                                            wProgress起飞攻角.K_Progress = RWTO_MAX_PITCH_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【进入RWTO_MAX_PITCH_VALUE】:" + RWTO_MAX_PITCH_VALUE);
                                                                        break;
                                                                    case "MIS_TAKEOFF_ALT":
                                                                        MIS_TAKEOFF_ALT_VALUE = value.param_value;
                                                                        if (wProgress起飞高度.K_Progress != MIS_TAKEOFF_ALT_VALUE)
                                                                        {
                                                                            wProgress起飞高度.K_Progress = MIS_TAKEOFF_ALT_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【进入MIS_TAKEOFF_ALT】:" + MIS_TAKEOFF_ALT_VALUE);
                                                                        break;
                                                                    case "PILOT_TKOFF_ALT":
                                                                        // The value logged is the stored
                                                                        // MIS_TAKEOFF_ALT_VALUE; nothing is stored for this
                                                                        // parameter.
                                                                        Debug.WriteLine("【进入PILOT_TAKEOFF_ALT】:" + MIS_TAKEOFF_ALT_VALUE);
                                                                        break;
                                                                    case "RTL_DESCEND_ALT":
                                                                        RTL_DESCEND_ALT_VALUE = value.param_value;
                                                                        if (wProgress回家高度.K_Progress != RTL_DESCEND_ALT_VALUE)
                                                                        {
                                                                            wProgress回家高度.K_Progress = RTL_DESCEND_ALT_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【进入RTL_DESCEND_ALT】:" + RTL_DESCEND_ALT_VALUE);
                                                                        break;
                                                                    case "RTL_ALT":
                                                                        RTL_DESCEND_ALT_VALUE = value.param_value;
                                                                        if (wProgress回家高度.K_Progress != RTL_DESCEND_ALT_VALUE)
                                                                        {
                                                                            // RTL_ALT is divided by 100 for display, so 3000
                                                                            // shows as 30. The comparison above uses the
                                                                            // undivided value.
                                                                            wProgress回家高度.K_Progress = RTL_DESCEND_ALT_VALUE / 100;
                                                                        }
                                                                        Debug.WriteLine("【进入RTL_DESCEND_ALT】:" + RTL_DESCEND_ALT_VALUE);
                                                                        break;
                                                                    case "BAT_LOW_THR":
                                                                        BAT_LOW_THR_VALUE = value.param_value;
                                                                        // The value is shown multiplied by 100, so 0.15
                                                                        // shows as 15. DataCache keeps the unscaled value.
                                                                        if (wProgress低电压警告.K_Progress != BAT_LOW_THR_VALUE * 100)
                                                                        {
                                                                            wProgress低电压警告.K_Progress = BAT_LOW_THR_VALUE * 100;
                                                                        }
                                                                        DataCache.BAT_LOW_THR_VALUE = BAT_LOW_THR_VALUE;//添加到全局变量
                                                                        Debug.WriteLine("【进入BAT_LOW_THR】:" + BAT_LOW_THR_VALUE);
                                                                        break;
                                                                    case "BATT_LOW_VOLT":
                                                                        // Per-cell voltage is the pack value divided by the
                                                                        // cell count, with 6 cells assumed until the cell
                                                                        // count is known. For example, 21.0 / 6 = 3.5. The
                                                                        // display is capped at 3.8.
                                                                        if (BAT_N_CELLS_VALUE == 0)
                                                                        {
                                                                            BAT_LOW_THR_VALUE = value.param_value / 6;
                                                                        }
                                                                        else
                                                                        {
                                                                            BAT_LOW_THR_VALUE = value.param_value / BAT_N_CELLS_VALUE;
                                                                        }
                                                                        if (wProgress低电压警告.K_Progress != BAT_LOW_THR_VALUE)
                                                                        {
                                                                            if (BAT_LOW_THR_VALUE >= 3.8)
                                                                            {
                                                                                wProgress低电压警告.K_Progress = 3.8;
                                                                            }
                                                                            else
                                                                            {
                                                                                wProgress低电压警告.K_Progress = BAT_LOW_THR_VALUE;
                                                                            }
                                                                        }
                                                                        DataCache.BAT_LOW_THR_VALUE = BAT_LOW_THR_VALUE;//添加到全局变量
                                                                        Debug.WriteLine("【进入BATT_LOW_VOLT】:" + BAT_LOW_THR_VALUE);
                                                                        break;
                                                                    case "BAT_V_EMPTY":
                                                                        // BAT_V_EMPTY and BATT_V_EMPTY share the same field,
                                                                        // control and DataCache entry.
                                                                        BAT_V_EMPTY_VALUE = value.param_value;
                                                                        if (wProgress低电压设置.K_Progress != BAT_V_EMPTY_VALUE)
                                                                        {
                                                                            wProgress低电压设置.K_Progress = BAT_V_EMPTY_VALUE;
                                                                        }
                                                                        DataCache.BAT_V_EMPTY_VALUE = BAT_V_EMPTY_VALUE;//添加到全局变量
                                                                        Debug.WriteLine("【进入BAT_V_EMPTY_VALUE】:" + BAT_V_EMPTY_VALUE);
                                                                        break;
                                                                    case "BATT_V_EMPTY":
                                                                        BAT_V_EMPTY_VALUE = value.param_value;
                                                                        if (wProgress低电压设置.K_Progress != BAT_V_EMPTY_VALUE)
                                                                        {
                                                                            wProgress低电压设置.K_Progress = BAT_V_EMPTY_VALUE;
                                                                        }
                                                                        DataCache.BAT_V_EMPTY_VALUE = BAT_V_EMPTY_VALUE;//添加到全局变量
                                                                        Debug.WriteLine("【进入BAT_V_EMPTY_VALUE】:" + BAT_V_EMPTY_VALUE);

                                                                        break;
                                                                    case "NAV_RCL_ACT":
                                                                        NAV_RCL_ACT_VALUE = value.param_value;
                                                                        if (wProgress丢失RC信号返航.K_Progress != NAV_RCL_ACT_VALUE)
                                                                        {
                                                                            // Action 0 shows -1 on the control. Other actions
                                                                            // leave the control to the timeout parameter.
                                                                            if (NAV_RCL_ACT_VALUE == 0)
                                                                            {
                                                                                wProgress丢失RC信号返航.K_Progress = -1;
                                                                            }
                                                                            Debug.WriteLine("【进入NAV_RCL_ACT】:" + NAV_RCL_ACT_VALUE);
                                                                        }
                                                                        break;
                                                                    case "COM_RC_LOSS_T":
                                                                        // The control is updated only when NAV_RCL_ACT_VALUE
                                                                        // is 2, so the result depends on NAV_RCL_ACT having
                                                                        // arrived first.
                                                                        COM_RC_LOSS_T_VALUE = value.param_value;
                                                                        if (wProgress丢失RC信号返航.K_Progress != COM_RC_LOSS_T_VALUE)
                                                                        {
                                                                            if (NAV_RCL_ACT_VALUE == 2)
                                                                            {
                                                                                // A loss timeout is shown only when the action is 2.
                                                                                // A timeout of 0.5 is shown as 1.
                                                                                if (COM_RC_LOSS_T_VALUE == 0.5)
                                                                                {
                                                                                    wProgress丢失RC信号返航.K_Progress = 1;
                                                                                }
                                                                                else
                                                                                {
                                                                                    wProgress丢失RC信号返航.K_Progress = COM_RC_LOSS_T_VALUE;
                                                                                }

                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入COM_RC_LOSS_T】:" + COM_RC_LOSS_T_VALUE);
                                                                        break;
                                                                    case "NAV_DLL_ACT":
                                                                        // Same pattern as the RC pair: action 0 shows -1,
                                                                        // and the timeout is shown only for action 2, here
                                                                        // without the 0.5 adjustment.
                                                                        NAV_DLL_ACT_VALUE = value.param_value;
                                                                        if (wProgress丢失电台信号返航.K_Progress != NAV_DLL_ACT_VALUE)
                                                                        {
                                                                            if (NAV_DLL_ACT_VALUE == 0)
                                                                            {
                                                                                wProgress丢失电台信号返航.K_Progress = -1;
                                                                            }

                                                                        }
                                                                        Debug.WriteLine("【进入NAV_DLL_ACT】:" + NAV_DLL_ACT_VALUE);
                                                                        break;
                                                                    case "COM_DL_LOSS_T":
                                                                        COM_DL_LOSS_T_VALUE = value.param_value;
                                                                        if (wProgress丢失电台信号返航.K_Progress != COM_DL_LOSS_T_VALUE)
                                                                        {
                                                                            if (NAV_DLL_ACT_VALUE == 2)
                                                                            {
                                                                                wProgress丢失电台信号返航.K_Progress = COM_DL_LOSS_T_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【COM_DL_LOSS_T】:" + COM_DL_LOSS_T_VALUE);
                                                                        break;
                                                                    case "FS_GCS_ENABLE":
                                                                        // FS_GCS_ENABLE stores into COM_DL_LOSS_T_VALUE and
                                                                        // selects the combo item whose integer value equals
                                                                        // it.
                                                                        COM_DL_LOSS_T_VALUE = value.param_value;
                                                                        if (wcbo丢失电台信号返航.K_SelectedItem.Value.ToInt() != COM_DL_LOSS_T_VALUE)
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo丢失电台信号返航.K_Items.Find(items => items.Value.ToInt() == COM_DL_LOSS_T_VALUE.ToInt());
                                                                            wcbo丢失电台信号返航.K_SelectedItem = model;
                                                                        }

                                                                        Debug.WriteLine("【FS_GCS_ENABLE】:" + COM_DL_LOSS_T_VALUE);
                                                                        break;
                                                                    case "FS_THR_ENABLE":
                                                                        // FS_THR_ENABLE stores into COM_RC_LOSS_T_VALUE, the
                                                                        // same field COM_RC_LOSS_T uses, and drives the
                                                                        // RC-loss combo.
                                                                        COM_RC_LOSS_T_VALUE = value.param_value;
                                                                        if (wcbo丢失遥控器信号返航.K_SelectedItem.Value.ToInt() != COM_RC_LOSS_T_VALUE)
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo丢失遥控器信号返航.K_Items.Find(items => items.Value.ToInt() == COM_RC_LOSS_T_VALUE.ToInt());
                                                                            wcbo丢失遥控器信号返航.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【FS_GCS_ENABLE】:" + COM_RC_LOSS_T_VALUE);
                                                                        break;
                                                                    case "GF_MAX_HOR_DIST":
                                                                        GF_MAX_HOR_DIST_VALUE = value.param_value;
                                                                        // The radius is compared and shown in km. A value at
                                                                        // or below the control minimum shows -1.
                                                                        if (GF_MAX_HOR_DIST_VALUE / 1000 <= wProgress半径围栏.K_MinProgress)
                                                                        {
                                                                            wProgress半径围栏.K_Progress = -1;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (wProgress半径围栏.K_Progress != GF_MAX_HOR_DIST_VALUE / 1000)
                                                                            {
                                                                                wProgress半径围栏.K_Progress = GF_MAX_HOR_DIST_VALUE / 1000;
                                                                            }
                                                                        }
                                                                        // ShowHomePosCurrent runs after every radius update,
                                                                        // whether or not the control changed.
                                                                        ShowHomePosCurrent();
                                                                        Debug.WriteLine("【进入GF_MAX_HOR_DIST】:" + GF_MAX_HOR_DIST_VALUE);
                                                                        break;
                                                                    case "FENCE_RADIUS":
                                                                        // FENCE_RADIUS is handled exactly like
                                                                        // GF_MAX_HOR_DIST and shares its field.
                                                                        GF_MAX_HOR_DIST_VALUE = value.param_value;
                                                                        if (GF_MAX_HOR_DIST_VALUE / 1000 <= wProgress半径围栏.K_MinProgress)
                                                                        {
                                                                            wProgress半径围栏.K_Progress = -1;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (wProgress半径围栏.K_Progress != GF_MAX_HOR_DIST_VALUE / 1000)
                                                                            {
                                                                                wProgress半径围栏.K_Progress = GF_MAX_HOR_DIST_VALUE / 1000;
                                                                            }
                                                                        }
                                                                        ShowHomePosCurrent();
                                                                        Debug.WriteLine("【进入GF_MAX_HOR_DIST】:" + GF_MAX_HOR_DIST_VALUE);
                                                                        break;
                                                                    case "GF_MAX_VER_DIST":
                                                                        GF_MAX_VER_DIST_VALUE = value.param_value;
                                                                        // The altitude fence is compared without scaling,
                                                                        // unlike the radius; a value at or below the minimum
                                                                        // shows -1.
                                                                        if (GF_MAX_VER_DIST_VALUE <= wProgress高度围栏.K_MinProgress)
                                                                        {
                                                                            wProgress高度围栏.K_Progress = -1;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (wProgress高度围栏.K_Progress != GF_MAX_VER_DIST_VALUE)
                                                                            {
                                                                                wProgress高度围栏.K_Progress = GF_MAX_VER_DIST_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入GF_MAX_VER_DIST】:" + GF_MAX_VER_DIST_VALUE);
                                                                        break;
                                                                    case "FENCE_ALT_MAX":
                                                                        GF_MAX_VER_DIST_VALUE = value.param_value;
                                                                        if (GF_MAX_VER_DIST_VALUE <= wProgress高度围栏.K_MinProgress)
                                                                        {
                                                                            wProgress高度围栏.K_Progress = -1;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (wProgress高度围栏.K_Progress != GF_MAX_VER_DIST_VALUE)
                                                                            {
                                                                                wProgress高度围栏.K_Progress = GF_MAX_VER_DIST_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入GF_MAX_VER_DIST】:" + GF_MAX_VER_DIST_VALUE);
                                                                        break;
                                                                    case "FW_PR_P":
                                                                        FW_PR_P_VALUE = value.param_value;
                                                                        // KDCAdjustment 1 lets the FW_PR_* and FW_P_LIM_MAX
                                                                        // values drive the shared controls, and 0 lets the
                                                                        // FW_RR_* and FW_R_LIM values do so. Values are
                                                                        // stored either way.
                                                                        if (DataCache.KDCAdjustment == 1)
                                                                        {
                                                                            if (wProgress横滚比例.K_Progress != FW_PR_P_VALUE)
                                                                            {
                                                                                wProgress横滚比例.K_Progress = FW_PR_P_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入FW_PR_P】:" + FW_PR_P_VALUE);
                                                                        break;
                                                                    case "FW_PR_FF":
                                                                        FW_PR_FF_VALUE = value.param_value;
                                                                        if (DataCache.KDCAdjustment == 1)
                                                                        {
                                                                            if (wProgress横滚前馈.K_Progress != FW_PR_FF_VALUE)
                                                                            {
                                                                                wProgress横滚前馈.K_Progress = FW_PR_FF_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入FW_PR_FF】:" + FW_PR_FF_VALUE);
                                                                        break;
                                                                    case "FW_P_LIM_MAX":
                                                                        FW_P_LIM_MAX_VALUE = value.param_value;
                                                                        if (DataCache.KDCAdjustment == 1)
                                                                        {
                                                                            if (wProgress横滚角度限制.K_Progress != FW_P_LIM_MAX_VALUE)
                                                                            {
                                                                                wProgress横滚角度限制.K_Progress = FW_P_LIM_MAX_VALUE;
                                                                            }
                                                                        }
                                                                        // FW_P_LIM_MAX also seeds the takeoff pitch. When
                                                                        // RWTO_TKOFF is 0, that control shows this value
                                                                        // instead of RWTO_MAX_PITCH.
                                                                        RWTO_MAX_PITCH_VALUE = value.param_value;//把参数值初始化，防止因为起飞方式不为零出现错误参数值读取问题。
                                                                        if (DataCache.KDCRWTO_TKOFF == 0 && wProgress起飞攻角.K_Progress != RWTO_MAX_PITCH_VALUE)
                                                                        {
                                                                            wProgress起飞攻角.K_Progress = RWTO_MAX_PITCH_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【进入FW_P_LIM_MAX】:" + FW_P_LIM_MAX_VALUE);
                                                                        break;
                                                                    case "FW_RR_P":
                                                                        FW_RR_P_VALUE = value.param_value;
                                                                        if (DataCache.KDCAdjustment == 0)
                                                                        {
                                                                            if (wProgress横滚比例.K_Progress != FW_RR_P_VALUE)
                                                                            {
                                                                                wProgress横滚比例.K_Progress = FW_RR_P_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入FW_RR_P】:" + FW_RR_P_VALUE);
                                                                        break;
                                                                    case "FW_RR_FF":
                                                                        FW_RR_FF_VALUE = value.param_value;
                                                                        if (DataCache.KDCAdjustment == 0)
                                                                        {
                                                                            if (wProgress横滚前馈.K_Progress != FW_RR_FF_VALUE)
                                                                            {
                                                                                wProgress横滚前馈.K_Progress = FW_RR_FF_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入FW_RR_FF】:" + FW_RR_FF_VALUE);
                                                                        break;
                                                                    case "FW_R_LIM":
                                                                        FW_R_LIM_VALUE = value.param_value;
                                                                        if (DataCache.KDCAdjustment == 0)
                                                                        {
                                                                            if (wProgress横滚角度限制.K_Progress != FW_R_LIM_VALUE)
                                                                            {
                                                                                wProgress横滚角度限制.K_Progress = FW_R_LIM_VALUE;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入FW_R_LIM】:" + FW_R_LIM_VALUE);
                                                                        break;
                                                                    case "TRIG_POLARITY":
                                                                        TRIG_POLARITY_VALUE = value.param_value;
                                                                        // The combo is matched on ToInt of both values, so a
                                                                        // float of 1.0 selects the item whose value is 1.
                                                                        if (wcbo拍照电频率.K_SelectedItem.Value.ToInt() != TRIG_POLARITY_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo拍照电频率.K_Items.Find(items => items.Value.ToInt() == TRIG_POLARITY_VALUE.ToInt());
                                                                            wcbo拍照电频率.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入TRIG_POLARITY】:" + TRIG_POLARITY_VALUE);
                                                                        break;
                                                                    case "FW_L1_PERIOD":
                                                                        FW_L1_PERIOD_VALUE = value.param_value;
                                                                        if (wProgress精度因子.K_Progress != FW_L1_PERIOD_VALUE)
                                                                        {
                                                                            wProgress精度因子.K_Progress = FW_L1_PERIOD_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【进入 FW_L1_PERIOD】:" + FW_L1_PERIOD_VALUE);
                                                                        break;
                                                                    case "COM_RC_IN_MODE":
                                                                        COM_RC_IN_MODE_VALUE = value.param_value;

                                                                        if (wcbo遥控器设置.K_SelectedItem.Value.ToInt() != COM_RC_IN_MODE_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo遥控器设置.K_Items.Find(items => items.Value.ToInt() == COM_RC_IN_MODE_VALUE.ToInt());
                                                                            wcbo遥控器设置.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入COM_RC_MODE】:" + COM_RC_IN_MODE_VALUE);
                                                                        break;
                                                                    case "RC_MAP_FLTMODE":
                                                                        RC_MAP_FLTMODE_VALUE = value.param_value;
                                                                        // For PANDA3 modes RC_MAP_FLTMODE drives the
                                                                        // function-channel combo; for other modes
                                                                        // COM_FLTMODE6 drives it.
                                                                        if (FYMode.Contains("PANDA3"))
                                                                        {
                                                                            if (wcbo功能通道.K_SelectedItem.Value.ToInt() != RC_MAP_FLTMODE_VALUE.ToInt())
                                                                            {
                                                                                UI.KControls.WTabControl.ItemCollection model = wcbo功能通道.K_Items.Find(items => items.Value.ToInt() == RC_MAP_FLTMODE_VALUE.ToInt());
                                                                                wcbo功能通道.K_SelectedItem = model;
                                                                            }
                                                                        }
                                                                        Debug.WriteLine("【进入RC_MAP_FLTMODE】:" + RC_MAP_FLTMODE_VALUE);
                                                                        break;
                                                                    case "RC_MAP_GEAR_SW":
                                                                        RC_MAP_GEAR_SW_VALUE = value.param_value;
                                                                        if (wcbo开伞通道.K_SelectedItem.Value.ToInt() != RC_MAP_GEAR_SW_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo开伞通道.K_Items.Find(items => items.Value.ToInt() == RC_MAP_GEAR_SW_VALUE.ToInt());
                                                                            wcbo开伞通道.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入RC_MAP_GEAR_SW】:" + RC_MAP_GEAR_SW_VALUE);
                                                                        break;
                                                                    case "RC_MAP_TRANS_SW":
                                                                        RC_MAP_TRANS_SW_VALUE = value.param_value;
                                                                        if (wcbo倾转通道.K_SelectedItem.Value.ToInt() != RC_MAP_TRANS_SW_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo倾转通道.K_Items.Find(items => items.Value.ToInt() == RC_MAP_TRANS_SW_VALUE.ToInt());
                                                                            wcbo倾转通道.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入RC_MAP_TRANS_SW】:" + RC_MAP_TRANS_SW_VALUE);
                                                                        break;
                                                                    case "NAV_LOITER_RAD":
                                                                        NAV_LOITER_RAD_VALUE = value.param_value;

                                                                        // The loiter radius updates the text box, the
                                                                        // landing model and the home marker circle. Its sign
                                                                        // is dropped for the model and the marker.
                                                                        if (txt设置盘旋半径.K_Value != NAV_LOITER_RAD_VALUE)
                                                                        {
                                                                            txt设置盘旋半径.K_Value = NAV_LOITER_RAD_VALUE;
                                                                        }
                                                                        if (fallPointModel != null)
                                                                        {
                                                                            fallPointModel.Radius = Math.Abs(NAV_LOITER_RAD_VALUE);
                                                                        }
                                                                        if (homeMaker != null)
                                                                        {
                                                                            var overlay = homeMaker.Overlay;
                                                                            homeMaker.CircleRadius =
                                                                                Math.Abs((int)NAV_LOITER_RAD_VALUE);
                                                                            // The overlay is read from the marker before
                                                                            // removal, so the same overlay receives the marker
                                                                            // back.
                                                                            overlay.Markers.Remove(homeMaker);
                                                                            overlay.Markers.Add(homeMaker);
                                                                        }

                                                                        Debug.WriteLine("【进入NAV_LOITER_RAD，已获取盘旋半径】:" + NAV_LOITER_RAD_VALUE);
                                                                        break;
                                                                    case "FW_AIRSPD_TRIM":  //以只读方式直接设置目标速度
                                                                        FW_AIRSPD_TRIM_VALUE = value.param_value;
                                                                        // Airspeed in m/s is shown in km/h, so 20 becomes
                                                                        // 72.
                                                                        txt设置目标速度.K_Value = value.param_value * 3.6;
                                                                        Debug.WriteLine("【进入FW_AIRSPD_TRIM，已获取目标速度】:" + value.param_value);
                                                                        break;
                                                                    case "WPNAV_SPEED"://    1.5.19及以上版本的多旋翼飞控用该参数设置目标速度
                                                                        FW_AIRSPD_TRIM_VALUE = value.param_value;
                                                                        // WPNAV_SPEED is in cm/s and the factor 0.036 gives
                                                                        // km/h, so 1000 becomes 36.
                                                                        txt设置目标速度.K_Value = value.param_value * 0.036;
                                                                        Debug.WriteLine("【进入WPNAV_SPEED，已获取目标速度】:" + value.param_value);
                                                                        break;
                                                                    case "SYS_AUTOSTART"://以只读方式直接设置机型选择
                                                                        SYS_AUTOSTART_VALUE = value.param_value;
                                                                        if (wcbo机型选择.K_SelectedItem.Value.ToInt() != SYS_AUTOSTART_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo机型选择.K_Items.Find(items => items.Value.ToInt() == SYS_AUTOSTART_VALUE.ToInt());
                                                                            wcbo机型选择.K_SelectedItem = model;
                                                                        }
                                                                        // Airframe codes 13002 and 13012 mark the vehicle as
                                                                        // VTOL, which the DO_REPOSITION handling depends on.
                                                                        if (SYS_AUTOSTART_VALUE == 13002 || SYS_AUTOSTART_VALUE == 13012)
                                                                            isVTOL = true;
                                                                        else
                                                                            isVTOL = false;
                                                                        Debug.WriteLine("【进入SYS_AUTOSTART，已获机型】:" + value.param_value);
                                                                        break;
                                                                    case "SENS_BOARD_ROT"://以只读方式直接设置安装方向
                                                                        SENS_BOARD_ROT_VALUE = value.param_value;
                                                                        if (wcbo安装方向.K_SelectedItem.Value.ToInt() != SENS_BOARD_ROT_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo安装方向.K_Items.Find(items => items.Value.ToInt() == SENS_BOARD_ROT_VALUE.ToInt());
                                                                            wcbo安装方向.K_SelectedItem = model;
                                                                        }

                                                                        Debug.WriteLine("【进入SENS_BOARD_ROT，已获安装方向】:" + value.param_value);
                                                                        break;
                                                                    case "RWTO_TKOFF"://以只读方式直接设置起飞方式
                                                                        // Unlike the other combos, this selection is set
                                                                        // unconditionally, even when it already matches.
                                                                        RWTO_TKOFF_VALUE = value.param_value;
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo起飞方式.K_Items.Find(items => items.Value.ToInt() == RWTO_TKOFF_VALUE.ToInt());
                                                                            wcbo起飞方式.K_SelectedItem = model;
                                                                        }

                                                                        // KDCRWTO_TKOFF also decides whether RWTO_MAX_PITCH
                                                                        // or FW_P_LIM_MAX drives the takeoff pitch control.
                                                                        DataCache.KDCRWTO_TKOFF = value.param_value.ToInt();
                                                                        // The takeoff pitch range depends on the takeoff
                                                                        // method: 0–60 for method 0, 10–30 otherwise. The
                                                                        // current value is clamped into the new range.
                                                                        if (DataCache.KDCRWTO_TKOFF == 0)
                                                                        {
                                                                            wProgress起飞攻角.K_MinProgress = 0;
                                                                            wProgress起飞攻角.K_MaxProgress = 60;
                                                                        }
                                                                        else
                                                                        {
                                                                            wProgress起飞攻角.K_MinProgress = 10;
                                                                            wProgress起飞攻角.K_MaxProgress = 30;
                                                                        }
                                                                        if (wProgress起飞攻角.K_Progress > wProgress起飞攻角.K_MaxProgress)
                                                                        {
                                                                            // With a method other than 0 and a current value of
                                                                            // 45, the control is clamped to 30.
                                                                            wProgress起飞攻角.K_Progress = wProgress起飞攻角.K_MaxProgress;
                                                                        }
                                                                        else if (wProgress起飞攻角.K_Progress < wProgress起飞攻角.K_MinProgress)
                                                                        {
                                                                            wProgress起飞攻角.K_Progress = wProgress起飞攻角.K_MinProgress;
                                                                        }
                                                                        Debug.WriteLine("【进入RWTO_TKOFF，已获起飞方式】:" + value.param_value);
                                                                        break;
                                                                    case "HOTSHOE_EN"://以只读方式直接设置热靴开关
                                                                        HOTSHOE_EN_VALUE = value.param_value;
                                                                        if (wcbo热靴开关.K_SelectedItem.Value.ToInt() != HOTSHOE_EN_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo热靴开关.K_Items.Find(items => items.Value.ToInt() == HOTSHOE_EN_VALUE.ToInt());
                                                                            wcbo热靴开关.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【HOTSHOE_EN，已获Pos触发方式】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV1"://AUTO电机反向
                                                                        // The MAIN and AUX flags share channel combos 1 to
                                                                        // 6, so whichever of the two arrives last decides
                                                                        // the selection. Channels 7 and 8 have only MAIN.
                                                                        PWM_MAIN_REV1_VALUE = value.param_value;
                                                                        if (wcbo通道1.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV1_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道1.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV1_VALUE.ToInt());
                                                                            wcbo通道1.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV1，已获通道1方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV2":
                                                                        PWM_MAIN_REV2_VALUE = value.param_value;
                                                                        if (wcbo通道2.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV2_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道2.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV2_VALUE.ToInt());
                                                                            wcbo通道2.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV2，已获通道2方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV3":
                                                                        PWM_MAIN_REV3_VALUE = value.param_value;
                                                                        if (wcbo通道3.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV3_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道3.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV3_VALUE.ToInt());
                                                                            wcbo通道3.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV3，已获通道3方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV4":
                                                                        PWM_MAIN_REV4_VALUE = value.param_value;
                                                                        if (wcbo通道4.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV4_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道4.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV4_VALUE.ToInt());
                                                                            wcbo通道4.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV4，已获通道4方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV5":
                                                                        PWM_MAIN_REV5_VALUE = value.param_value;
                                                                        if (wcbo通道5.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV5_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道5.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV5_VALUE.ToInt());
                                                                            wcbo通道5.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV1，已获通道5方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV6":
                                                                        PWM_MAIN_REV6_VALUE = value.param_value;
                                                                        if (wcbo通道6.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV6_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道6.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV6_VALUE.ToInt());
                                                                            wcbo通道6.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV6，已获通道6方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV7":
                                                                        PWM_MAIN_REV7_VALUE = value.param_value;
                                                                        if (wcbo通道7.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV7_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道7.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV7_VALUE.ToInt());
                                                                            wcbo通道7.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV7，已获通道7方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_MAIN_REV8":
                                                                        PWM_MAIN_REV8_VALUE = value.param_value;
                                                                        if (wcbo通道8.K_SelectedItem.Value.ToInt() != PWM_MAIN_REV8_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道8.K_Items.Find(items => items.Value.ToInt() == PWM_MAIN_REV8_VALUE.ToInt());
                                                                            wcbo通道8.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_MAIN_REV8，已获通道8方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_AUX_REV1":
                                                                        PWM_AUX_REV1_VALUE = value.param_value;
                                                                        if (wcbo通道1.K_SelectedItem.Value.ToInt() != PWM_AUX_REV1_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道1.K_Items.Find(items => items.Value.ToInt() == PWM_AUX_REV1_VALUE.ToInt());
                                                                            wcbo通道1.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_AUX_REV1，已获通道1方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_AUX_REV2":
                                                                        PWM_AUX_REV2_VALUE = value.param_value;
                                                                        if (wcbo通道2.K_SelectedItem.Value.ToInt() != PWM_AUX_REV2_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道2.K_Items.Find(items => items.Value.ToInt() == PWM_AUX_REV2_VALUE.ToInt());
                                                                            wcbo通道2.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_AUX_REV2，已获通道2方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_AUX_REV3":
                                                                        PWM_AUX_REV3_VALUE = value.param_value;
                                                                        if (wcbo通道3.K_SelectedItem.Value.ToInt() != PWM_AUX_REV3_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道3.K_Items.Find(items => items.Value.ToInt() == PWM_AUX_REV3_VALUE.ToInt());
                                                                            wcbo通道3.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_AUX_REV3，已获通道3方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_AUX_REV4":
                                                                        PWM_AUX_REV4_VALUE = value.param_value;
                                                                        if (wcbo通道4.K_SelectedItem.Value.ToInt() != PWM_AUX_REV4_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道4.K_Items.Find(items => items.Value.ToInt() == PWM_AUX_REV4_VALUE.ToInt());
                                                                            wcbo通道4.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_AUX_REV4，已获通道4方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_AUX_REV5":
                                                                        PWM_AUX_REV5_VALUE = value.param_value;
                                                                        if (wcbo通道5.K_SelectedItem.Value.ToInt() != PWM_AUX_REV5_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道5.K_Items.Find(items => items.Value.ToInt() == PWM_AUX_REV5_VALUE.ToInt());
                                                                            wcbo通道5.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_AUX_REV1，已获通道5方向】:" + value.param_value);
                                                                        break;
                                                                    case "PWM_AUX_REV6":
                                                                        PWM_AUX_REV6_VALUE = value.param_value;
                                                                        if (wcbo通道6.K_SelectedItem.Value.ToInt() != PWM_AUX_REV6_VALUE.ToInt())
                                                                        {
                                                                            UI.KControls.WTabControl.ItemCollection model = wcbo通道6.K_Items.Find(items => items.Value.ToInt() == PWM_AUX_REV6_VALUE.ToInt());
                                                                            wcbo通道6.K_SelectedItem = model;
                                                                        }
                                                                        Debug.WriteLine("【进入PWM_AUX_REV6，已获通道6方向】:" + value.param_value);
                                                                        break;
                                                                    case "BAT_N_CELLS":
                                                                        // Both names set the divisor used by BATT_LOW_VOLT.
                                                                        // A BATT_LOW_VOLT received before them is divided by
                                                                        // 6.
                                                                        BAT_N_CELLS_VALUE = value.param_value;
                                                                        Debug.WriteLine("【BAT_N_CELLS，已获电池节数】:" + value.param_value);
                                                                        break;
                                                                    case "BATT_N_CELLS":
                                                                        BAT_N_CELLS_VALUE = value.param_value;
                                                                        Debug.WriteLine("【BATT_N_CELLS，已获电池节数】:" + value.param_value);
                                                                        break;
                                                                    case "BAT_V_CHARGED":
                                                                        BAT_V_CHARGED_VALUE = value.param_value;
                                                                        Debug.WriteLine("【BAT_V_CHARGED，已获满电电压】:" + value.param_value);
                                                                        break;
                                                                    case "BATT_V_CHARGED":
                                                                        BAT_V_CHARGED_VALUE = value.param_value;
                                                                        Debug.WriteLine("【BATT_V_CHARGED，已获满电电压】:" + value.param_value);
                                                                        break;
                                                                    case "RTL_RETURN_ALT":
                                                                        // The return-height control is set directly, with no
                                                                        // comparison and no stored field.
                                                                        wProgress回家高度.K_Progress = value.param_value;
                                                                        Debug.WriteLine("【RTL_RETURN_ALT，以获取返航点高度】:" + value.param_value);
                                                                        break;
                                                                    case "COM_FLTMODE1":
                                                                        Debug.WriteLine("【COM_FLTMODE1，】:" + value.param_value);
                                                                        // COM_FLTMODE1 to 5 are only stored. COM_FLTMODE6
                                                                        // also drives the function-channel combo outside
                                                                        // PANDA3 modes.
                                                                        COM_FLTMODE1_VALUE = value.param_value;
                                                                        break;
                                                                    case "COM_FLTMODE2":
                                                                        Debug.WriteLine("【COM_FLTMODE2，】:" + value.param_value);
                                                                        COM_FLTMODE2_VALUE = value.param_value;
                                                                        break;
                                                                    case "COM_FLTMODE3":
                                                                        Debug.WriteLine("【COM_FLTMODE3，】:" + value.param_value);
                                                                        COM_FLTMODE3_VALUE = value.param_value;
                                                                        break;
                                                                    case "COM_FLTMODE4":
                                                                        Debug.WriteLine("【COM_FLTMODE4，】:" + value.param_value);
                                                                        COM_FLTMODE4_VALUE = value.param_value;
                                                                        break;
                                                                    case "COM_FLTMODE5":
                                                                        Debug.WriteLine("【COM_FLTMODE5，】:" + value.param_value);
                                                                        COM_FLTMODE5_VALUE = value.param_value;
                                                                        break;
                                                                    case "COM_FLTMODE6":
                                                                        Debug.WriteLine("【COM_FLTMODE6，】:" + value.param_value);
                                                                        COM_FLTMODE6_VALUE = value.param_value;
                                                                        if (!FYMode.Contains("PANDA3"))
                                                                        {
                                                                            if (wcbo功能通道.K_SelectedItem.Value.ToInt() != COM_FLTMODE6_VALUE.ToInt())
                                                                            {
                                                                                UI.KControls.WTabControl.ItemCollection model = wcbo功能通道.K_Items.Find(items => items.Value.ToInt() == COM_FLTMODE6_VALUE.ToInt());
                                                                                wcbo功能通道.K_SelectedItem = model;
                                                                            }
                                                                        }
                                                                        break;
                                                                    case "MIS_DIST_1WP":
                                                                        //把拍照间距设置为飞控两个减号航点的距离后，为了防止拍照间距远大于相机曝光视场范围，把拍照间距设置为100000m
                                                                        Debug.WriteLine("【MIS_DIST_1WP，】:" + value.param_value);
                                                                        MIS_DIST_1WP_VALUE = value.param_value;
                                                                        // Each time this parameter is read with a value
                                                                        // other than 100000, it is set back to 100000.
                                                                        if (value.param_value != 100000)
                                                                        {
                                                                            // If the value read back still differs from 100000,
                                                                            // this set request is sent again each time the
                                                                            // parameter is received.
                                                                            SetParamValue("MIS_DIST_1WP", 100000, "", false);
                                                                        }
                                                                        break;
                                                                    case "MIS_DIST_WPS":
                                                                        //把拍照间距设置为飞控所有减号航点的距离后，为了防止拍照间距远大于相机曝光视场范围，把拍照间距设置为100000m
                                                                        Debug.WriteLine("【MIS_DIST_WPS，】:" + value.param_value);
                                                                        MIS_DIST_WPS_VALUE = value.param_value;
                                                                        if (value.param_value != 100000)
                                                                        {
                                                                            SetParamValue("MIS_DIST_WPS", 100000, "", false);
                                                                        }
                                                                        break;
                                                                    case "VT_ARSP_TRANS":
                                                                        // VT_ARSP_TRANS and VT_ARSP_BLEND drive the same
                                                                        // control, so the one received last is shown.
                                                                        VT_ARSP_TRANS_VALUE = value.param_value;
                                                                        if (wProgress倾转空速阈值.K_Progress != VT_ARSP_TRANS_VALUE)
                                                                        {
                                                                            wProgress倾转空速阈值.K_Progress = VT_ARSP_TRANS_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【VT_ARSP_TRANS】:" + value.param_value);
                                                                        break;
                                                                    case "VT_TILT_FW":
                                                                        // The tilt parameter is a fraction of 90°, so 0.5 is
                                                                        // shown as 45.
                                                                        VT_TILT_FW_VALUE = value.param_value * 90;
                                                                        if (wProgress固定翼倾转舵机角度.K_Progress != VT_TILT_FW_VALUE)
                                                                        {
                                                                            wProgress固定翼倾转舵机角度.K_Progress = VT_TILT_FW_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【VT_TILT_FW】:" + value.param_value);
                                                                        break;
                                                                    case "VT_TILT_MC":
                                                                        VT_TILT_MC_VALUE = value.param_value * 90;
                                                                        if (wProgress多旋翼倾转舵机角度.K_Progress != VT_TILT_MC_VALUE)
                                                                        {
                                                                            wProgress多旋翼倾转舵机角度.K_Progress = VT_TILT_MC_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【VT_TILT_MC】:" + value.param_value);
                                                                        break;
                                                                    case "RTL_LAND_DELAY":
                                                                        RTL_LAND_DELAY_VALUE = value.param_value;
                                                                        // In PANDA3-VT, any value other than -1 is written
                                                                        // back as -1 as a float parameter.
                                                                        if (-1 != RTL_LAND_DELAY_VALUE)
                                                                        {
                                                                            if (FYMode.Equals("PANDA3-VT"))
                                                                            {
                                                                                // -1 is sent with parameter type 9, the type the
                                                                                // dev-form handling above maps to float.
                                                                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET("RTL_LAND_DELAY", -1, (byte)9)));
                                                                            }
                                                                        }

                                                                        Debug.WriteLine("【RTL_LAND_DELAY】:" + value.param_value);
                                                                        break;
                                                                    case "VT_ARSP_BLEND":
                                                                        VT_ARSP_BLEND_VALUE = value.param_value;
                                                                        if (wProgress倾转空速阈值.K_Progress != VT_ARSP_BLEND_VALUE)
                                                                        {
                                                                            wProgress倾转空速阈值.K_Progress = VT_ARSP_BLEND_VALUE;
                                                                        }
                                                                        Debug.WriteLine("【VT_ARSP_BLEND】:" + value.param_value);
                                                                        break;
                                                                        #endregion
                                                                }
                                                                #region 模式控制通道
                                                                // Matching uses Contains, so any parameter whose
                                                                // name includes these strings lands here. The order
                                                                // of the else-if chain decides which branch wins.
                                                                if (param_id.Contains("RC1_TRIM"))
                                                                {
                                                                    // This chain runs after the switch for every
                                                                    // parameter outside download and upload modes,
                                                                    // including names the switch already handled.
                                                                    RC1_TRIM_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC1_MIN"))
                                                                {
                                                                    RC1_MIN_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC1_MAX"))
                                                                {
                                                                    RC1_MAX_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC2_TRIM"))
                                                                {
                                                                    RC2_TRIM_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC2_MIN"))
                                                                {
                                                                    RC2_MIN_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC2_MAX"))
                                                                {
                                                                    RC2_MAX_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC3_TRIM"))
                                                                {
                                                                    RC3_TRIM_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC3_MIN"))
                                                                {
                                                                    RC3_MIN_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC3_MAX"))
                                                                {
                                                                    RC3_MAX_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC4_TRIM"))
                                                                {
                                                                    RC4_TRIM_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC4_MIN"))
                                                                {
                                                                    RC4_MIN_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC4_MAX"))
                                                                {
                                                                    RC4_MAX_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC5_TRIM"))
                                                                {
                                                                    RC5_TRIM_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC5_MIN"))
                                                                {
                                                                    RC5_MIN_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC5_MAX"))
                                                                {
                                                                    RC5_MAX_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC6_TRIM"))
                                                                {
                                                                    RC6_TRIM_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC6_MIN"))
                                                                {
                                                                    RC6_MIN_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC6_MAX"))
                                                                {
                                                                    RC6_MAX_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC1_REV"))
                                                                {
                                                                    RC1_REV_VALUE = value.param_value;
                                                                    // The icon and tip depend on the received value.
                                                                    // DataCache keeps the received
                                                                    // value truncated to an int.
                                                                    btn遥控通道1设置.Image = value.param_value == 1 ? Resources.遥控器正向 : Resources.遥控器反向;
                                                                    // Any value other than exactly 1 gives the reverse
                                                                    // icon and tip code BT041.
                                                                    DataCache.KDCCH1 = (int)value.param_value;
                                                                    CH1TipMessageCode = value.param_value == 1 ? "BT040" : "BT041";
                                                                    btn遥控通道1设置.TipMessage = LanguageHelper.GetTipText(CH1TipMessageCode, Global.CurrentLanguage.Logogram);
                                                                    Debug.WriteLine("【进入 RC1_REV】:" + RC1_REV_VALUE);
                                                                }
                                                                else if (param_id.Contains("RC2_REV"))
                                                                {
                                                                    RC2_REV_VALUE = value.param_value;
                                                                    btn遥控通道2设置.Image = value.param_value == 1 ? Resources.遥控器正向 : Resources.遥控器反向;
                                                                    DataCache.KDCCH2 = (int)value.param_value;
                                                                    CH2TipMessageCode = value.param_value == 1 ? "BT040" : "BT041";
                                                                    btn遥控通道2设置.TipMessage = LanguageHelper.GetTipText(CH2TipMessageCode, Global.CurrentLanguage.Logogram);
                                                                    Debug.WriteLine("【进入 RC2_REV】:" + RC2_REV_VALUE);
                                                                }
                                                                else if (param_id.Contains("RC3_REV"))
                                                                {
                                                                    RC3_REV_VALUE = value.param_value;
                                                                    btn遥控通道3设置.Image = value.param_value == 1 ? Resources.遥控器正向 : Resources.遥控器反向;
                                                                    DataCache.KDCCH3 = (int)value.param_value;
                                                                    CH3TipMessageCode = value.param_value == 1 ? "BT040" : "BT041";
                                                                    btn遥控通道3设置.TipMessage = LanguageHelper.GetTipText(CH3TipMessageCode, Global.CurrentLanguage.Logogram);
                                                                    Debug.WriteLine("【进入 RC3_REV】:" + RC3_REV_VALUE);
                                                                }
                                                                else if (param_id.Contains("RC4_REV"))
                                                                {
                                                                    RC4_REV_VALUE = value.param_value;
                                                                    btn遥控通道4设置.Image = value.param_value == 1 ? Resources.遥控器正向 : Resources.遥控器反向;
                                                                    DataCache.KDCCH4 = (int)value.param_value;
                                                                    CH4TipMessageCode = value.param_value == 1 ? "BT040" : "BT041";
                                                                    btn遥控通道4设置.TipMessage = LanguageHelper.GetTipText(CH4TipMessageCode, Global.CurrentLanguage.Logogram);
                                                                    Debug.WriteLine("【进入 RC4_REV】:" + RC4_REV_VALUE);
                                                                }
                                                                else if (param_id.Contains("RC5_REV"))
                                                                {
                                                                    RC5_REV_VALUE = value.param_value;
                                                                    btn遥控通道5设置.Image = value.param_value == 1 ? Resources.遥控器正向 : Resources.遥控器反向;
                                                                    DataCache.KDCCH5 = (int)value.param_value;
                                                                    CH5TipMessageCode = value.param_value == 1 ? "BT040" : "BT041";
                                                                    btn遥控通道5设置.TipMessage = LanguageHelper.GetTipText(CH5TipMessageCode, Global.CurrentLanguage.Logogram);
                                                                    Debug.WriteLine("【进入 RC5_REV】:" + RC5_REV_VALUE);
                                                                }
                                                                else if (param_id.Contains("RC6_REV"))
                                                                {
                                                                    RC6_REV_VALUE = value.param_value;
                                                                    btn遥控通道6设置.Image = value.param_value == 1 ? Resources.遥控器正向 : Resources.遥控器反向;
                                                                    DataCache.KDCCH6 = (int)value.param_value;
                                                                    CH6TipMessageCode = value.param_value == 1 ? "BT040" : "BT041";
                                                                    btn遥控通道6设置.TipMessage = LanguageHelper.GetTipText(CH6TipMessageCode, Global.CurrentLanguage.Logogram);
                                                                    Debug.WriteLine("【进入 RC6_REV】:" + RC6_REV_VALUE);
                                                                }
                                                                else if (param_id.Contains("RC_MAP_ROLL"))
                                                                {
                                                                    // The RC_MAP_* and RC_CHAN_CNT values are only
                                                                    // stored; no control is updated.
                                                                    RC_MAP_ROLL_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC_MAP_PITCH"))
                                                                {
                                                                    RC_MAP_PITCH_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC_MAP_YAW"))
                                                                {
                                                                    RC_MAP_YAW_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC_MAP_THROTTLE"))
                                                                {
                                                                    RC_MAP_THROTTLE_VALUE = value.param_value;
                                                                }
                                                                else if (param_id.Contains("RC_CHAN_CNT"))
                                                                {
                                                                    RC_CHAN_CNT_VALUE = value.param_value;
                                                                }
                                                                #endregion
                                                            }
                                                        }
                                                        catch (Exception ee)
                                                        {
                                                            // A failure is logged with this prefix and ends the
                                                            // case; the frame is not retried.
                                                            Debug.WriteLine("PARAM_VALUE" + ee);
                                                        }

                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.RC_CHANNELS: //65 直接读取RC通道模式值
                                                        
                                                        var rc = link.ToStructure<mavlink_rc_channels_t>();
                                                        // Jumps of more than 500 in channel 3 between frames
                                                        // are logged before the stored value is replaced.
                                                        if (Math.Abs(_channel_3 - rc.chan3_raw) > 500)
                                                        {
                                                            Debug.WriteLine("【_channel_3】:" + _channel_3);
                                                        }
                                                        
                                                        _chanCount = Convert.ToInt16(rc.chancount);
                                                        _rssi = Convert.ToInt16(rc.rssi);
                                                        _time_boot_ms = rc.time_boot_ms;
                                                        

                                                        // All 18 channels are copied as received, so
                                                        // _channel_3 holds the new value for the next jump
                                                        // check.
                                                        _channel_1 = rc.chan1_raw;
                                                        _channel_2 = rc.chan2_raw;
                                                        _channel_3 = rc.chan3_raw;
                                                        _channel_4 = rc.chan4_raw;
                                                        _channel_5 = rc.chan5_raw;
                                                        _channel_6 = rc.chan6_raw;
                                                        _channel_7 = rc.chan7_raw;
                                                        _channel_8 = rc.chan8_raw;
                                                        _channel_9 = rc.chan9_raw;
                                                        _channel_10 = rc.chan10_raw;
                                                        _channel_11 = rc.chan11_raw;
                                                        _channel_12 = rc.chan12_raw;//12通道

                                                        _channel_13 = rc.chan13_raw;
                                                        _channel_14 = rc.chan14_raw;
                                                        _channel_15 = rc.chan15_raw;
                                                        _channel_16 = rc.chan16_raw;
                                                        _channel_17 = rc.chan17_raw;
                                                        _channel_18 = rc.chan18_raw;
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.AUTOPILOT_VERSION_REQUEST://183
                                                        // The frame is read with the AUTOPILOT_VERSION
                                                        // structure, and uid2 is shown as hyphen-separated
                                                        // hex pairs.
                                                        var autopilot_version_request = link.ToStructure<mavlink_autopilot_version_t>();
                                                        lbl飞控固件.Text = BitConverter.ToString(autopilot_version_request.uid2);
                                                        lbl飞控型号Text.Text = BitConverter.ToString(autopilot_version_request.uid2);
                                                        break;
                                                    case (uint)MAVLINK_MSG_ID.EXTENDED_SYS_STATE://245 指定可用于VTOL的当前VTOL状态
                                                        var vtolState = link.ToStructure<mavlink_extended_sys_state_t>();
                                                        // Both states are stored on fyLinkData; no UI is
                                                        // updated here.
                                                        fyLinkData.VTOLCurrentState = vtolState.vtol_state;
                                                        fyLinkData.VTOLLandedState = vtolState.landed_state;
                                                        break;


                                                        #endregion
                                                }
                                            }
                                        }



                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    // Too few bytes for a full frame. The rest of the buffer is
                                    // kept and the loop is left to wait for more data.
                                    string getphoto = Encoding.Default.GetString(_AnalysisSPData.BufferCache);
                                    // The whole buffer is decoded with the default code page and
                                    // written to the console when it contains the character O.
                                    if (getphoto.Contains("O")) Console.WriteLine(getphoto);
                                    // This break leaves the while loop, so the partial frame stays
                                    // at the front of the buffer for the next run.
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            #endregion


                        }


                    }

                }
            }
            catch (Exception ec)
            {
                // Errors outside the per-frame try blocks are logged and end this run. Bytes
                // already read stay consumed.
                LogError(ec);
            }


        }

    }
}
