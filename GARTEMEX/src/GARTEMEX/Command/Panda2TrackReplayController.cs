/*
 * Replays a recorded track text file by feeding its lines, decoded into byte packets, to the main
 * form as if they had just been received. loadTrackFile splits the file into lines.
 * showFlightTrack finds the first and last time records and starts a UI timer, and each tick of
 * showFrame hands up to three lines to nextFrame. Each line is split by getCmd into a command id
 * and bytes, queued through visitNetPacket and, once dequeued, dispatched by packetEvent, which
 * updates mCurFrameTime from time records. A RoutePlaybackFSM holds the play, pause, step and end
 * state that the control methods check before acting, and subscribers hear of changes as
 * "playing", "pause" or "end".
 */
using GARTEMEX.Common;
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;
using GMap.NET;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GARTEMEX.Command
{
    /// <summary>
    /// Panda2 Track回放控制
    /// </summary>
    public class Panda2TrackReplayController
    {
        /// <summary>
        /// Lines of the loaded file, split on '\r'. It stays null until loadTrackFile runs, and
        /// playPause, playPauseEx and playRecoverEx return early while it is null.
        /// </summary>
        protected String[] mListTrack;
        /// <summary>
        /// Index of the next line nextFrame will send. It moves by up to three per step and is
        /// shown as progress in groups of three lines.
        /// </summary>
        protected int mCurFrame;                    //当前帧
        /// <summary>
        /// Tick is raised on the UI thread, so showFrame and the FrmMain calls it makes run there.
        /// Its interval in milliseconds sets the replay speed, and setMultiple changes it.
        /// </summary>
        protected System.Windows.Forms.Timer mFrameTimer;       //回放的时钟,按时钟间隔显示帧
        protected int mMultiple;                    //倍数
        protected int mCurDeltaTime;                //当前时间与起始时间的差,单位ms
        protected DateTime mRecordBegin;   //开始时间
        protected DateTime mRecordEnd;     //结束时间
        /// <summary>
        /// Time from the latest command 242 line, set either by packetEvent when such a packet is
        /// dispatched or by setCurrentProgress while seeking. It is passed to showPlayTime.
        /// </summary>
        protected DateTime mCurFrameTime;  //当前帧时间
        protected NewTelemetryData1 mNewTelemetryData1 = new NewTelemetryData1();
        protected NewTelemetryData2 mNewTelemetryData2 = new NewTelemetryData2();
        protected NewTelemetryData3 mNewTelemetryData3 = new NewTelemetryData3();
        private RoutePlaybackFSM mRoutePlaybackFSM;
        public  delegate void TrackPlayEvent(string type);
        /// <summary>
        /// Raised with "playing", "pause" or "end". It is checked for null before each call because
        /// it has no subscribers until addTrackPlayEvent runs.
        /// </summary>
        TrackPlayEvent MyTrackPlayEvent;
        /// <summary>
        /// Packets waiting to be dispatched. visitNetPacket(0, ...) fills it and visitNetPacket(1,
        /// ...) drains it one packet at a time, both under a lock on the queue itself.
        /// </summary>
        Queue<NetPacket> mNetPacketList;
        protected PacketEventHandler mReceivePacketEventHandler;
        /// <summary>
        /// One parsed track line: main is the command id from field 2, data holds the decoded bytes
        /// and len is their count.
        /// </summary>
        public class NetPacket
        {
            public int main;
            public byte[] data;
            public int len;
        }
        /// <summary>
        ///构造函数设置回放定时器间隔常用1024ms
        /// </summary>
        public Panda2TrackReplayController()
        {
            mFrameTimer = new System.Windows.Forms.Timer();
            // 1024 ms between ticks, so at the default speed one group of up to three lines is
            // sent about once a second.
            mFrameTimer.Interval = 1024;
            mFrameTimer.Tick += new EventHandler(showFrame);
            mCurDeltaTime = 0;
            mMultiple = 8;
            mRoutePlaybackFSM = new RoutePlaybackFSM();
            mNetPacketList = new Queue<NetPacket>();
        }

        /// <summary>
        /// 播放/暂停(右键)
        /// </summary>
        public void playPause()
        {
            
                // With nothing loaded there is nothing to toggle.
                if (mListTrack == null)
                {
                    return;
                }
                if (isPlaying())
                {
                    enterPauseState();
                    this.mFrameTimer.Stop();
                    if (MyTrackPlayEvent != null)
                    {
                        MyTrackPlayEvent("pause");
                    }
                }
                else if (isPauseState() || isNextFrameState() || isPrevFrameState())
                {
                    // Paused or single-stepping: playback resumes from the current line without
                    // resetting the position.
                    enterPlayingState();
                    this.mFrameTimer.Start();
                    if (MyTrackPlayEvent != null)
                    {
                        MyTrackPlayEvent("playing");
                    }
                }
                else if (mRoutePlaybackFSM.isStopState() || mRoutePlaybackFSM.isEndState() )
                {
                    // After the end or a stop, playback starts again from the first line. restart
                    // goes through showFlightTrack, which also starts the timer and raises
                    // "playing".
                    enterPlayingState();
                    restart();
                }
            
        }

        /// <summary>
        /// 播放暂停（点击播放）
        /// </summary>
        public void playPauseEx()
        {
                if (mListTrack == null)
                {
                    return;
                }
                // Unlike playPause, this method only pauses; it never resumes or restarts, which
                // is left to playRecoverEx.
                if (isPlaying())
                {
                    enterPauseState();
                    this.mFrameTimer.Stop();
                    if (MyTrackPlayEvent != null)
                    {
                        MyTrackPlayEvent("pause");
                    }
                } 
        }
        /// <summary>
        /// 自动恢复
        /// </summary>
        public void playRecoverEx()
        {
            if (mListTrack == null)
            {
                return;
            }

            // Resumes only from pause or a single step; a replay that is playing or has ended is
            // left as it is.
            if (isPauseState() || isNextFrameState() || isPrevFrameState())
            {
                enterPlayingState();
                this.mFrameTimer.Start();
                if (MyTrackPlayEvent != null)
                {
                    MyTrackPlayEvent("playing");
                }
            }
        }

        /// <summary>
        /// Goes back to the first line through showFlightTrack, so nothing happens when the file
        /// has fewer than nine lines and calcBeginEnd fails.
        /// </summary>
        public void restart()
        {
            this.showFlightTrack();
        }

        public void setCurrentProgress(int progress)
        {
            // Seeking is ignored once the replay has ended.
            if (isEndState())
            {
                return;
            }
            if (progress > 0)
            {
                mCurFrame = progress * 3;
            }
            else
            {
                mCurFrame = 0;
            }
            while (mCurFrame + 1 < mListTrack.Count<string>() &&
                getDateTime(mCurFrame + 1, ref mCurFrameTime) != true)
            {
                mCurFrame++;
            }
            // A seek made while paused or stepping also resumes playback through playPause.
            if (isPauseState() || isPrevFrameState() || isNextFrameState())
            {
                playPause();
            }
            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, mListTrack.Count<string>());

        }

        /// <summary>
        /// 是否正在播放
        /// </summary>
        /// <returns></returns>
        public bool isPlaying()
        {
            return mRoutePlaybackFSM.isPlayingState();
        }

        /// <summary>
        /// 添加Route回放事件
        /// </summary>
        /// <param name="myEvent"></param>
        public void addTrackPlayEvent(TrackPlayEvent myEvent)
        {
            MyTrackPlayEvent += myEvent;
        }

        /// <summary>
        /// 保存输入文件名
        /// </summary>
        /// <param name="fileName"></param>
        public void loadTrackFile(string fileName)
        {
            // Only an empty name is rejected here; a file that cannot be opened makes FileStream
            // throw to the caller.
            if (fileName == String.Empty)
            {
                return;
            }
            mListTrack = null;
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            StreamReader streamReader = new StreamReader(fileStream);
            // Splitting on '\r' alone leaves a leading '\n' on each later line of a CRLF file.
            // Only the first comma field takes it, so field 2 and the byte fields still parse. A
            // trailing short entry ends playback in showFrame.
            mListTrack = streamReader.ReadToEnd().Split('\r');
            streamReader.Close();
            streamReader = null;
            fileStream = null;
            // The progress range is the line count in groups of three, rounded up: 10 lines give 3
            // + 1 = 4.
            FrmMain.getInstance().InitPlayBack(mListTrack.Count<string>() / 3 + (mListTrack.Count<string>() % 3 > 0 ? 1 : 0));
            // Loading also starts playback at once.
            showFlightTrack();
        }

        /// <summary>
        /// 回放Panda2Track
        /// </summary>
        public void showFlightTrack()
        {
            // Files under nine lines are not played; the state, position and timer are then left
            // unchanged.
            if (calcBeginEnd() == false)
            {
                return;
            }
            mCurDeltaTime = 0;
            mCurFrame = 0;
            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, mListTrack.Count<string>());
            enterPlayingState();
            this.mFrameTimer.Start();
            if (MyTrackPlayEvent != null)
            {
                MyTrackPlayEvent("playing");
            }
        }

        /// <summary>
        /// Sets mRecordBegin from the first time record and mRecordEnd from the last one; either is
        /// left unchanged if no record is found.
        /// </summary>
        public bool calcBeginEnd()
        {
            if (mListTrack.Count() < 9)
            {
                return false;
            }
            // The forward scan also stops at the first blank line, so a time record after a blank
            // line is never taken as the start.
            for (int i = 0; i < mListTrack.Count() && mListTrack[i].Trim() != "" && getDateTime(i, ref mRecordBegin) != true; i++)
            {
            }
            mCurFrameTime = mRecordBegin;
            for (int i = mListTrack.Count() - 1; i >= 0 && getDateTime(i, ref mRecordEnd) != true; i--)
            {
            }
            return true;
        }

        public bool getDateTime(int idx, ref DateTime dateTime)
        {
            if (string.IsNullOrEmpty(mListTrack[idx]))
                return false;
            MyCacheStream memStream = new MyCacheStream(4096);
            int cmdID = getCmd(mListTrack[idx], ref memStream);
            // Only command 242 lines carry a time. Any other line, an empty one or one with fewer
            // than three fields returns false and leaves dateTime unchanged.
            if (cmdID == 242)
            {
                // A fresh NewTelemetryData2 and stream are used, so scanning does not disturb the
                // shared mNewTelemetryData2 that packetEvent fills.
                NewTelemetryData2 kNewTelemetryData2 = new NewTelemetryData2();
                IStream tmpStream = memStream as IStream;
                kNewTelemetryData2.deserialization(ref tmpStream);
                dateTime = kNewTelemetryData2.mCurTime;
                return true;
            }
            return false;
        }

        public int getCmdID(string msg)
        {
            // Unlike getCmd, this throws on a line with fewer than three fields or a non-numeric
            // id.
            string[] data = msg.Split(',');
            return int.Parse(data[2]);
        }

        /// <summary>
        /// 设置当前帧为播放状态
        /// </summary>
        public void enterPlayingState()
        {
            mRoutePlaybackFSM.enterPlaying();
        }

        /// <summary>
        /// 设置当前帧为暂停状态
        /// </summary>
        public void enterPauseState()
        {
            mRoutePlaybackFSM.enterPause();
        }

        /// <summary>
        /// 设置当前帧为结束状态
        /// </summary>
        public void enterEndState()
        {
            mFrameTimer.Stop();
            FrmMain.getInstance().showPandaTrackProgress(0);
            mRoutePlaybackFSM.enterEnd();
            if (MyTrackPlayEvent != null)
            {
                MyTrackPlayEvent("end");
            }
        }

        public void enterNextFrameState()
        {
            mRoutePlaybackFSM.enterNextFrame();
        }
        public void enterPrevFrameState()
        {
            mRoutePlaybackFSM.enterPrevFrame();
        }
        /// <summary>
        /// 消息取下命令字和相应的数据
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="memStream"></param>
        /// <returns></returns>
        public int getCmd(string msg, ref MyCacheStream memStream)
        {
            // Field 2 is the command id. Fields 3 up to the third-from-last are decimal byte
            // values, and the last two fields are skipped. E.g. "a,b,242,10,20,30,x,y" writes 10,
            // 20, 30 and returns 242. Fewer than three fields return 0 and write nothing.
            string[] data = msg.Split(',');
            if (data == null || data.Length < 3)
                return 0;
            for (int i = 3; i < data.Length - 2; i++)
            {
                // Convert.ToByte throws on a field that is not a decimal number from 0 to 255.
                byte recvBuffer = Convert.ToByte(data[i], 10);
                memStream.writeByte(recvBuffer);
            }
            return int.Parse(data[2]);
        }

        public bool isPauseState()
        {
            return mRoutePlaybackFSM.isPauseState();
        }

        public bool isNextFrameState()
        {
            return mRoutePlaybackFSM.isNextFrameState();
        }

        public bool isPrevFrameState()
        {
            return mRoutePlaybackFSM.isPrevFrameState();
        }

        /// <summary>
        /// 取出一帧Route
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void showFrame(object sender, EventArgs e)
        {
            // A line shorter than ten characters, such as a blank entry after the last '\r',
            // counts as the end of the track, as does running past the last line.
            if (mCurFrame >= mListTrack.Count() ||
                mListTrack[mCurFrame].Length < 10)
            {
                this.enterEndState();
                return;
            }
            this.nextFrame();
        }

        public void nextFrame()
        {
            for (int i = 0; i < 3; i++)
            {
                if (mCurFrame >= mListTrack.Count() ||
                     mListTrack[mCurFrame].Length < 10)
                {
                    break;
                }
                if (i > 0 &&
                    (mCurFrame <= mListTrack.Count() - 1) &&
                    getCmdID(mListTrack[mCurFrame - 1]) >= getCmdID(mListTrack[mCurFrame]))
                {
                    break;
                }
                MyCacheStream memStream = new MyCacheStream(4096);
                // Post-increment: mCurFrame already points to the next line once this line has
                // been read.
                int cmdID = getCmd(mListTrack[mCurFrame++], ref memStream);
                NetPacket tmpP = new NetPacket() ;
                tmpP.main = cmdID;
                // The bytes are copied into an array of their own, so the packet does not share
                // the cache stream's buffer, which is closed below.
                tmpP.data = new byte[memStream.Length];
                Array.Copy(memStream.getBuffer(), tmpP.data, memStream.Length) ; 
                tmpP.len = memStream.Length;
                // Packets are only queued here, and the form is notified after each one.
                this.visitNetPacket(0,tmpP);
                FrmMain.getInstance().receivePandaTrackNetPacket();
                memStream.close();
            }
            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, mListTrack.Count<string>());
            int unit=getUnit();
            FrmMain.getInstance().showPandaTrackProgress((mCurFrame / 3) + (mCurFrame % 3 > 0 ? 1 : 0));
        }

        public void prevFrame()
        {
            for (int i = 0; i < 3; i++)
            {
                if (mCurFrame < 0 ||
                     mListTrack[mCurFrame].Length < 10)
                {
                    break;
                }
                if (i > 0 &&
                    mCurFrame + 1 < mListTrack.Count() &&
                    getCmdID(mListTrack[mCurFrame]) >= getCmdID(mListTrack[mCurFrame + 1]))
                {
                    break;
                }
                MyCacheStream memStream = new MyCacheStream(4096);
                // Post-decrement: after the loop, mCurFrame points to the line before the last one
                // sent, which may be -1.
                int cmdID = getCmd(mListTrack[mCurFrame--], ref memStream);
                NetPacket tmpP = new NetPacket();
                tmpP.main = cmdID;
                // An empty payload leaves data null with len 0, whereas nextFrame always allocates
                // an array.
                if (memStream.Length > 0)
                {
                    tmpP.data = new byte[memStream.Length];
                    Array.Copy(memStream.getBuffer(), tmpP.data, memStream.Length);
                }
                tmpP.len = memStream.Length;
                this.visitNetPacket(0, tmpP);
                // Backward steps notify the form through receiveTrackNetPacket, not the method
                // nextFrame uses.
                FrmMain.getInstance().receiveTrackNetPacket();
                memStream.close();
            }
            FrmMain.getInstance().showPlayTime(mRecordEnd, mCurFrameTime, mCurFrame, mListTrack.Count<string>());
            int unit = getUnit();
            FrmMain.getInstance().showPandaTrackProgress((mCurFrame / 3) + (mCurFrame % 3 > 0 ? 1 : 0));
        }
        public void visitNetPacket(int n , NetPacket packet)
        {
            // Mode 0 enqueues. Mode 1 dequeues the oldest packet and dispatches it through
            // packetEvent while still holding the lock. Mode 1 on an empty queue, and any other
            // mode, do nothing.
            lock (mNetPacketList)
            {
                if (n == 0)
                {
                    mNetPacketList.Enqueue(packet);
                }
                else if (n == 1 && mNetPacketList.Count() > 0)
                {
                    NetPacket cur = mNetPacketList.Dequeue();
                    packetEvent(cur.main, cur.data, cur.len);
                    cur.data = null; cur = null;
                }
            }
        }
        /// <summary>
        /// 调度函数
        /// </summary>
        /// <param name="main"></param>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public bool packetEvent(int main, byte[] buffer, int count)
        {
            MyCacheStream stream = new MyCacheStream(buffer, count);
           
            // Subscribers receive the raw bytes of every packet first, whatever its command id.
            if (mReceivePacketEventHandler != null)
                mReceivePacketEventHandler(main, buffer, count);

            if (main == 241)
            {
                TelemetryData1 kTelemetryData = new TelemetryData1();
                kTelemetryData.ParseData(buffer);
                PointLatLng p=kTelemetryData.CurPoint;
            }

            // Command 242 is the only id that changes this controller: its bytes are deserialized
            // into mNewTelemetryData2, and its time becomes mCurFrameTime, which the next
            // showPlayTime displays.
            if (main == 242)
            {
                TelemetryData2 kTelemetryData = new TelemetryData2();
                kTelemetryData.ParseData(buffer);
                IStream tmpStream = stream as IStream;
                mNewTelemetryData2.deserialization(ref tmpStream);
                mCurFrameTime = mNewTelemetryData2.mCurTime;
            }
            if (main == 243)
            {
                TelemetryData3 kTelemetryData = new TelemetryData3();
                kTelemetryData.ParseData(buffer, count); 
            }
            return true;
        }
        public void addPacketEvent(PacketEventHandler myEvent)
        {
            mReceivePacketEventHandler += myEvent;
        }
        /// <summary>
        /// 返回走一帧的单位
        /// </summary>
        /// <returns></returns>
        public int getUnit()
        {
            // Integer ratio between the line count and 100: 0 lines give 1, 40 lines give 100 / 40
            // = 2, and 950 lines give 950 / 100 = 9.
            int unit;
            if (mListTrack.Count() == 0)
            {
                unit = 1;
            }
            else if (mListTrack.Count() <= 100)
            {
                unit = 100 / mListTrack.Count();
            }
            else
            {
                unit = mListTrack.Count() / 100;
            }
            return unit;
        }
        /// <summary>
        /// 回放是否已经结束
        /// </summary>
        /// <returns></returns>
        public bool isEndState()
        {
            return mRoutePlaybackFSM.isEndState();
        }

        /// <summary>
        /// 设置回放定时器间隔
        /// </summary>
        /// <param name="X"></param>
        public void setMultiple(String X)
        {
            int x;
            // The text is taken as the timer interval in milliseconds; non-numeric, zero or
            // negative input keeps the old interval.
            if (int.TryParse(X, out x))
            {
                if (x > 0 && mFrameTimer != null)
                    mFrameTimer.Interval = x;
            }
            // Changing the speed also resumes a paused or stepping replay.
            if (isPauseState() || isNextFrameState() || isPrevFrameState())
            {
                enterPlayingState();
                this.mFrameTimer.Start();
                if (MyTrackPlayEvent != null)
                {
                    MyTrackPlayEvent("playing");
                }
            }
        }

        public void backwardSkipFrames(int n)
        {
            // Moves mCurFrame back n groups under the same stop rules as prevFrame but sends
            // nothing, so the position can be aligned before a backward step.
            while (n-- > 0)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (mCurFrame < 0 ||
                         mListTrack[mCurFrame].Length < 10)
                    {
                        break;
                    }
                    if (i > 0 &&
                        mCurFrame + 1 < mListTrack.Count() &&
                        getCmdID(mListTrack[mCurFrame]) >= getCmdID(mListTrack[mCurFrame + 1]))
                    {
                        break;
                    }
                    mCurFrame--;
                }
            }
        }

        public void forwardSkipFrames(int n)
        {
            // Moves mCurFrame forward n groups under the same stop rules as nextFrame, without
            // sending any packet.
            while (n-- > 0)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (mCurFrame >= mListTrack.Count() ||
                         mListTrack[mCurFrame].Length < 10)
                    {
                        break;
                    }
                    if (i > 0 &&
                        (mCurFrame <= mListTrack.Count() - 1) &&
                        getCmdID(mListTrack[mCurFrame - 1]) >= getCmdID(mListTrack[mCurFrame]))
                    {
                        break;
                    }
                    mCurFrame++;
                }
            } 
        }

        public void playPrevFrame()
        {
            // Stepping works only while paused or already stepping; during playback or after the
            // end it does nothing.
            if (!isPauseState() && !isNextFrameState() && !isPrevFrameState())
            {
                return;
            }
            // After a forward step or a pause, mCurFrame points just past the last group sent, so
            // backwardSkipFrames(1) walks it back before prevFrame sends lines.
            if (isNextFrameState() || isPauseState())
            {
                backwardSkipFrames(1);
            }
            enterPrevFrameState();
            prevFrame();
        }

        public void playNextFrame()
        {
            if (!isPauseState() && !isPrevFrameState() && !isNextFrameState())
            {
                return;
            }
            // After a backward step, mCurFrame sits before the lines just sent, so
            // forwardSkipFrames(1) walks it forward before nextFrame sends.
            if (isPrevFrameState())
            {
                forwardSkipFrames(1);
            }
            nextFrame();
            // The state is set after sending, whereas playPrevFrame sets it before sending.
            enterNextFrameState();
        }
    }
}
