/*
 * Replays a recorded flight log of FYLink frames on a WinForms timer. loadTrackFile decrypts a
 * binary file of timestamped frames, groups consecutive frames that fall in the same second into
 * one MAVLinkPacket, and starts playback at once. Each timer tick runs showFrame, which queues the
 * current group through visitNetPacket(0, …), notifies the main form and advances mCurFrame. A
 * later visitNetPacket(1, …) call dequeues the oldest group and passes each message to the
 * registered packet handlers. Play, pause, step and end states live in RoutePlaybackFSM and are
 * announced as the strings "playing", "pause" and "end"; most members need a file to be loaded
 * first.
 */
using GARTEMEX.Common;
using GARTEMEX.Common.Protocol;
using FYLink;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace GARTEMEX.Command
{
    /// <summary>
    /// 飞行日志回放控制器
    /// </summary>
    public class FYlinkTrackReplayController
    {
        /// <summary>
        /// The two header values identify the two frame kinds; in loadTrackFile a headerByte1 frame
        /// takes 9 extra bytes beyond its length byte's payload and a headerByte2 frame takes 5.
        /// </summary>
        byte _headerByte1;
        byte _headerByte2;
        public class NetPacket
        {
            public int main;
            public byte[] data;
            public int len;
        }

        // 记录日志仿真命令包
        public class MAVLinkPacket
        {
            /// <summary>
            /// All messages of the group carry this one value, the timestamp of the group's first
            /// frame.
            /// </summary>
            public DateTime Time;//回放时Time的时间是递增的
            public List<FYLinkMessage> LstMessage;

        }
        /// <summary>
        /// Holds one entry per run of frames sharing a second; it stays null until loadTrackFile
        /// runs, and mCurFrame indexes it.
        /// </summary>
        protected List<MAVLinkPacket> logCommondList;

        //record every current frame.
        protected int mCurFrame;
        /// <summary>
        /// Each tick plays one group, so the interval is the number of milliseconds spent per
        /// logged second; 1000 is real time.
        /// </summary>
        protected System.Windows.Forms.Timer mFrameTimer;
        //playing frame by the multiple.
        protected int mMultiple;
        protected int mCurDeltaTime;
        //record the record duration by time length.
        protected DateTime mRecordBegin, mRecordEnd, mCurFrameTime;

        public delegate void TrackPlayEvent(string type);
        private RoutePlaybackFSM mRoutePlaybackFSM;
        TrackPlayEvent MyTrackPlayEvent;

        //遥测数据
        protected NewTelemetryData1 mNewTelemetryData1 = new NewTelemetryData1();
        protected NewTelemetryData2 mNewTelemetryData2 = new NewTelemetryData2();
        protected NewTelemetryData3 mNewTelemetryData3 = new NewTelemetryData3();

        /// <summary>
        /// Groups are enqueued by visitNetPacket(0, …) and dequeued one per visitNetPacket(1, …)
        /// call; every access holds a lock on the queue.
        /// </summary>
        Queue<MAVLinkPacket> mNetPacketList;
        protected MavlinkPacketEventHandler mReceivePacketEventHandler;
        /// <summary>
        /// 飞行日志回放控制器
        /// </summary>
        /// <param name="headerByte1">FYLink协议数据1标识符</param>
        /// <param name="headerByte2">FYLink协议数据2标识符</param>
        public FYlinkTrackReplayController(byte headerByte1, byte headerByte2)
        {
            // Builds the timer and the state machine but does not start the timer, so nothing
            // plays until a file is loaded.
            _headerByte1 = headerByte1;
            _headerByte2 = headerByte2;

            mFrameTimer = new System.Windows.Forms.Timer();
            mFrameTimer.Interval = 1000;
            mFrameTimer.Tick += new EventHandler(showFrame);

            mCurDeltaTime = 0;

            mMultiple = 8;

            mRoutePlaybackFSM = new RoutePlaybackFSM();

            mNetPacketList = new Queue<MAVLinkPacket>();
        }

        //view the request. 三种方式：begin, continue, frame by frame
        //control the replay 开始|暂停|停止
        public void playPause()
        {
            // Toggles playback: playing goes to pause, and pause or either step state resumes from
            // mCurFrame. Stop or end restarts from frame 0, and all of it is a no-op before a file
            // is loaded.
            if (logCommondList == null)
                return;

            if (isPlaying())
            {
                enterPauseState();

                mFrameTimer.Stop();

                if (MyTrackPlayEvent != null)
                    MyTrackPlayEvent("pause");
            }
            else if (isPauseState() || isNextFrameState() || isPrevFrameState())
            {
                enterPlayingState();

                mFrameTimer.Start();

                if (MyTrackPlayEvent != null)
                    MyTrackPlayEvent("playing");
            }
            else if (mRoutePlaybackFSM.isStopState() || mRoutePlaybackFSM.isEndState())
            {
                // restart goes through showFlightTrack, which starts the timer and raises
                // "playing" itself.
                enterPlayingState();

                restart();
            }


        }
        //视频录制专用
        public void playPauseEx()
        {
            // Unlike playPause this only pauses, so a caller can halt playback without risking a
            // resume or restart.
            if (logCommondList == null)
                return;

            if (isPlaying())
            {
                enterPauseState();

                mFrameTimer.Stop();

                if (MyTrackPlayEvent != null)
                    MyTrackPlayEvent("pause");
            }
        }
        //视频录制专用
        public void playRecoverEx()
        {
            if (logCommondList == null)
                return;

            // Resumes only from pause or a step state; it does nothing in the stop or end state.
            if (isPauseState() || isNextFrameState() || isPrevFrameState())
            {
                enterPlayingState();

                mFrameTimer.Start();

                if (MyTrackPlayEvent != null)
                    MyTrackPlayEvent("playing");
            }
        }

        public void restart()
        {
            showFlightTrack();
        }

        public void setCurrentProgress(int progress)
        {
            // A seek is ignored once playback has ended. progress is a group index, negatives
            // clamp to 0, and there is no upper clamp. getDateTime always returns true, so the
            // loop below runs its body once: mCurFrameTime becomes the time of group mCurFrame+1,
            // capped at the last index. For example, progress 5 with 10 groups takes group 6's
            // time.
            if (mRoutePlaybackFSM.isEndState())
                return;

            if (progress <= 0)
            {
                mCurFrame = 0;
            }
            else
            {
                mCurFrame = progress;
            }

            while (!getDateTime(Math.Min(mCurFrame + 1, logCommondList.Count() - 1), ref mCurFrameTime) && ++mCurFrame < logCommondList.Count()) ;

            // A seek made while paused or stepping also resumes playback; a seek during playback
            // simply continues from the new frame on the next tick.
            if (mRoutePlaybackFSM.isPauseState() || mRoutePlaybackFSM.isPrevFrameState() || mRoutePlaybackFSM.isNextFrameState())
            {
                playPause();
            }

            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, logCommondList.Count());
        }

        public Boolean isPlaying()
        {
            return mRoutePlaybackFSM.isPlayingState();
        }

        public void addTrackPlayEvent(TrackPlayEvent myEvent)
        {
            this.MyTrackPlayEvent += myEvent;
        }

        //--------------------------------------------------------------------------------

        public void loadTrackFile(string fileName)
        {
            try
            {
                // The list is replaced before reading, so an exception mid-file leaves it partly
                // filled.
                logCommondList = new List<MAVLinkPacket>();
                List<FYLinkMessage> commondList = new List<FYLinkMessage>();
                DateTime? lastTimer = null;
                using (Stream inputStream = File.OpenRead(fileName))
                using (BufferedStream bufferedStream = new BufferedStream(inputStream))
                {
                    // Each record is an encrypted 8-byte time and an encrypted header byte. If the
                    // header matches neither kind, only those 9 bytes are consumed and the next
                    // time is read from the following byte.
                    while (bufferedStream.Position < bufferedStream.Length)
                    {
                        //时间是8个字节 1 double
                        byte[] bytes = new byte[8];
                        bufferedStream.Read(bytes, 0, bytes.Length);
                        bytes = TrackLogHelper.Decryption(bytes);//时间解密
                        DateTime dateTime = byteToDateTime(bytes);
                        if (lastTimer == null)
                            lastTimer = dateTime;

                        //遥控数据 1
                        //遥测数据 1
                        int read2 = bufferedStream.ReadByte();
                        read2 = TrackLogHelper.Decryption((byte)read2);
                        if (read2 == _headerByte1 || read2 == _headerByte2)
                        {
                            // The frame size is the payload length byte plus the kind's extra
                            // bytes plus 1 plus 2. For example, a headerByte1 frame with length
                            // byte 20 reads 20+9+1+2 = 32 bytes, and a headerByte2 frame reads 28.
                            byte commondLength = (byte)((read2 == _headerByte1) ? 9 : 5);

                            int length = bufferedStream.ReadByte();
                            length = TrackLogHelper.Decryption((byte)length);
                            //总长度 = 3（header（2），packetCounter）+ 消息体长度（i) + 2(CRC校验)
                            length = length + commondLength + 1 + 2;
                            // Steps back over the header and length bytes so the frame buffer
                            // starts at the header and holds the whole frame.
                            bufferedStream.Position = bufferedStream.Position - 1 - 1;
                            bytes = new byte[length];
                            bufferedStream.Read(bytes, 0, bytes.Length);
                            bytes = TrackLogHelper.Decryption(bytes);

                            // Frames are compared with the current group's start at whole-second
                            // resolution; a frame in the same second joins the group and is
                            // stamped with the group's first time.
                            if (lastTimer.Value.ToString("yyyy-MM-dd HH:mm:ss").Equals(dateTime.ToString("yyyy-MM-dd HH:mm:ss")))
                            {
                                commondList.Add(new FYLink.FYLinkMessage(bytes, lastTimer.Value));
                                continue;
                            }
                            //将一秒内的命令保存
                            MAVLinkPacket secondPacket = new MAVLinkPacket();
                            secondPacket.Time = lastTimer.Value;
                            secondPacket.LstMessage = commondList;
                            logCommondList.Add(secondPacket);

                            lastTimer = dateTime;
                            commondList = new List<FYLinkMessage>();
                            commondList.Add(new FYLink.FYLinkMessage(bytes, lastTimer.Value));
                        }


                    }
                    // The loop only stores a group when a later second starts, so the final group
                    // has to be flushed here.
                    if (commondList.Count > 0)
                    {
                        //最后一条日志也需要保存
                        MAVLinkPacket mAVLinkPacket = new MAVLinkPacket();
                        mAVLinkPacket.Time = lastTimer.Value;
                        mAVLinkPacket.LstMessage = commondList;
                        logCommondList.Add(mAVLinkPacket);
                    }
                }
                // The form is told how many groups exist, and playback then starts from the first
                // group without a user action.
                FrmMain.getInstance().InitPlayBack(logCommondList.Count);
                showFlightTrack();

            }
            catch (Exception e)
            {
                throw e;
            }


        }

        private DateTime byteToDateTime(byte[] dateTimeByte)
        {
            // The bytes are reversed in place before conversion, so the stored value is read in
            // the reverse of BitConverter's machine byte order. The value counts microseconds, and
            // multiplying by 10 converts it to 100 ns ticks; for example, 1,000,000 becomes
            // 10,000,000 ticks, one second after the epoch.
            Array.Reverse(dateTimeByte);
            long tick = BitConverter.ToInt64(dateTimeByte, 0) * 10;//精确到 ticks(100纳秒)
            // The 1970 epoch is shifted to local time, so decoded times are local wall-clock
            // times.
            DateTime fitstDate = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));//1970年1月1日
            return fitstDate.AddTicks(tick);
        }

        //--------------------------------------------------------------------------------

        // show the current replay duration, the current frame and the total of frames.
        // information
        public void showFlightTrack()
        {
            // Logs with fewer than 3 groups never start playing.
            if (!calcBeginEnd())
                return;

            // Playback always begins again from the first group, whatever position was reached
            // before.
            mCurDeltaTime = 0;
            mCurFrame = 0;

            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, logCommondList.Count());

            enterPlayingState();

            mFrameTimer.Start();

            if (MyTrackPlayEvent != null)
                MyTrackPlayEvent("playing");
        }

        public bool calcBeginEnd()
        {
            // getDateTime never returns false, so both loops stop at their first index: begin is
            // the first group's time and end is the last group's.
            if (logCommondList.Count() < 3)
            {
                return false;
            }

            int i = 0;
            for (; i < logCommondList.Count(); ++i)
            {
                if (getDateTime(i, ref mRecordBegin))
                    break;
            }
            mCurFrameTime = mRecordBegin;

            for (i = logCommondList.Count() - 1; i >= 0; --i)
            {
                if (getDateTime(i, ref mRecordEnd))
                    break;
            }

            return true;
        }

        public bool getDateTime(int idx, ref DateTime dateTime)
        {
            // The time comes straight from the group; an out-of-range index throws.
            dateTime = logCommondList[idx].Time;
            return true;
        }

        public int getCmdID(String msg)
        {
            // Expects comma-separated text and returns the third field as an int; fewer fields or
            // a non-numeric field throws.
            string[] strAry = msg.Split(',');
            return Int32.Parse(strAry[2]);
        }

        /**
         * 进入’正在进行状态‘。
         */
        public void enterPlayingState()
        {
            mRoutePlaybackFSM.enterPlaying();
        }

        /**
         * 进入播放暂停状态。
         */
        public void enterPauseState()
        {
            mRoutePlaybackFSM.enterPause();
        }

        /**
         * 进入飞行日志回放结束状态。
         */
        public void enterEndState()
        {
            // Stops ticking before changing state, then sends -1 to the progress display and
            // announces "end".
            mFrameTimer.Stop();

            FrmMain.getInstance().showPandaTrackProgress(-1);

            mRoutePlaybackFSM.enterEnd();

            if (MyTrackPlayEvent != null)
                MyTrackPlayEvent("end");
        }

        /**
         * 进入下一帧状态。
         */
        public void enterNextFrameState()
        {
            mRoutePlaybackFSM.enterNextFrame();
        }

        /**
         * 进入上一帧状态。
         */
        public void enterPrevFrameState()
        {
            mRoutePlaybackFSM.enterPrevFrame();
        }

        public int getCmd(string msg, ref Common.Stream.MyCacheStream memStream)
        {
            string[] strAry = msg.Split(',');

            // Returns 0 when there are fewer than 3 fields. Fields from index 3 up to but not
            // including the last two are written as decimal bytes, and the third field is
            // returned. For example, "a,b,7,1,2,3,x,y" writes 1, 2, 3 and returns 7.
            if (strAry == null || strAry.Length < 3)
                return 0;

            for (int i = 3; i < strAry.Count() - 2; i++)
            {
                byte data = Convert.ToByte(strAry[i], 10);
                memStream.writeByte(data);
            }

            return Int32.Parse(strAry[2]);
        }

        public Boolean isPauseState()
        {
            return mRoutePlaybackFSM.isPauseState();
        }

        public Boolean isNextFrameState()
        {
            return mRoutePlaybackFSM.isNextFrameState();
        }

        public Boolean isPrevFrameState()
        {
            return mRoutePlaybackFSM.isPrevFrameState();
        }

        // show the current frame string from the buffer list.
        protected void showFrame(object sender, EventArgs e)
        {
            // Once every group has been played, the next tick ends playback instead of showing
            // anything.
            if (mCurFrame >= logCommondList.Count())
            {
                enterEndState();

                return;
            }

            // The current group is shown before the increment, so between ticks mCurFrame points
            // at the next unshown group.
            nextFrame();

            mCurFrame++;
        }
        /// <summary>
        /// 下一个log数据包
        /// </summary>
        public void nextFrame()
        {
            // Queues and announces the group at mCurFrame without moving mCurFrame; time and
            // progress are refreshed even when the index is past the end.
            if (mCurFrame <= logCommondList.Count() - 1)
            {
                visitNetPacket(0, logCommondList[mCurFrame]);

                FrmMain.getInstance().receivePandaTrackNetPacket();
            }

            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, logCommondList.Count());

            FrmMain.getInstance().showPandaTrackProgress(mCurFrame);
        }
        public void prevFrame()
        {
            // Shows the group at mCurFrame itself, because the caller has already stepped back. It
            // notifies through receiveTrackNetPacket rather than receivePandaTrackNetPacket, and
            // at frame 0 it only refreshes the display.
            if (mCurFrame >= 1)
            {
                visitNetPacket(0, logCommondList[mCurFrame]);

                FrmMain.getInstance().receiveTrackNetPacket();
            }

            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, logCommondList.Count());

            FrmMain.getInstance().showPandaTrackProgress(mCurFrame);
        }

        public void visitNetPacket(int n, MAVLinkPacket packet)
        {
            lock (mNetPacketList)
            {
                // n picks the operation: 0 enqueues packet, 1 ignores packet and dispatches the
                // oldest queued group, and any other value does nothing.
                if (n == 0)
                {
                    mNetPacketList.Enqueue(packet);
                }
                else if (n == 1)
                {
                    if (mNetPacketList.Count() > 0)
                    {
                        MAVLinkPacket netPacket = mNetPacketList.Dequeue();
                        packetEvent(netPacket.LstMessage);
                        netPacket = null;
                    }
                }
            }
        }
        public Boolean packetEvent(List<FYLinkMessage> packet)
        {
            // Messages go to every subscribed handler in their logged order; the result is true in
            // every case, including a null or empty list.
            if (packet != null && packet.Count > 0)
            {
                for (int i = 0; i < packet.Count; i++)
                {
                    mReceivePacketEventHandler?.Invoke(packet[i]);//解析数据
                }
            }

            return true;
        }

        public void addPacketEvent(MavlinkPacketEventHandler myEvent)
        {
            mReceivePacketEventHandler += myEvent;
        }

        // get the srclog unit.
        public int getUnit()
        {
            // Scales groups against 100 by integer division. For example, 0 groups gives 1, 50
            // gives 2, 250 gives 2, and 150 gives 1.
            int unit;

            if (logCommondList.Count() == 0)
            {
                unit = 1;
            }
            else if (logCommondList.Count() <= 100)
            {
                unit = 100 / logCommondList.Count();
            }
            else
            {
                unit = logCommondList.Count() / 100;
            }

            return unit;
        }

        public Boolean isEndState()
        {
            return mRoutePlaybackFSM.isEndState();
        }

        public void setMultiple(string value)
        {
            // Text with an uppercase "X" speeds playback up, so "4X" gives 1000/4 = 250 ms.
            // Otherwise the text after the first "/" slows it down, so "1/2" gives 2000 ms; with
            // no "/" the whole string is used. Non-digits are stripped first.
            bool isLcm = value.Contains("X");
            string number = value;
            if (!isLcm)
            {
                int postion = value.IndexOf("/");
                number = value.Substring(postion + 1, value.Length - postion - 1);
            }
            number = Regex.Replace(number, @"[^0-9]+", "");
            int num;
            if (int.TryParse(number, out num))
            {
                // Zero or unparsable values leave the interval unchanged, but a paused or stepping
                // replay still resumes below.
                if (num > 0 && mFrameTimer != null)
                {
                    if (isLcm)
                        mFrameTimer.Interval = 1000 / num;
                    else
                        mFrameTimer.Interval = 1000 * num;
                }
            }

            if (isPauseState() || isNextFrameState() || isPrevFrameState())
            {
                enterPlayingState();

                mFrameTimer.Start();

                if (MyTrackPlayEvent != null)
                    MyTrackPlayEvent("playing");
            }
        }

        public void backwardSkipFrames(int n)
        {
            // Moves back up to n groups, stopping at 0.
            while (n-- > 0)
            {
                if (mCurFrame > 0)
                    mCurFrame--;
            }
        }

        public void forwardSkipFrames(int n)
        {
            while (n-- > 0)
            {
                // Moves forward up to n groups, stopping at the last index.
                if (mCurFrame < logCommondList.Count() - 1)
                    mCurFrame++;
            }
        }

        public void playPrevFrame()
        {
            // Stepping back is allowed only while paused or already stepping, never while playing,
            // stopped or ended.
            if (!isPauseState() && !isNextFrameState() && !isPrevFrameState())
            {
                return;
            }
            if (isPauseState())
            {
                // After a pause, mCurFrame is one past the frame on screen, so two steps back
                // shows the frame before it. For example, frame 5 is shown with mCurFrame at 6, so
                // it moves to 4. After a step, mCurFrame is the frame shown, so one step is
                // enough.
                backwardSkipFrames(1 * 2);
            }
            else
            {
                backwardSkipFrames(1);
            }

            prevFrame();

            enterPrevFrameState();
        }

        public void playNextFrame()
        {
            // Stepping forward is allowed only while paused or already stepping.
            if (!isPauseState() && !isPrevFrameState() && !isNextFrameState())
            {
                return;
            }
            if (isPauseState())
            {
                // From pause there is no skip, since showFrame has already advanced mCurFrame one
                // frame past the frame already shown.
                forwardSkipFrames(0);
            }
            else
            {
                // After a step, mCurFrame is the frame on screen, so it advances one before
                // showing.
                forwardSkipFrames(1);
            }

            nextFrame();

            enterNextFrameState();
        }
    }

}
