/*
 * Holds the single replay state that Panda2TrackReplayController queries before each play, pause,
 * step or seek action. Each enter method overwrites the state without checking the previous one,
 * so any state can follow any other, and each is method only compares the current value.
 */
namespace GARTEMEX.Command
{
    /// <summary>
    /// 常用状态机类
    /// </summary>
    public class RoutePlaybackFSM
    {
        /// <summary>
        /// NextFrame and PrevFrame record the direction of the last single step, which the
        /// controller uses to realign its line position before stepping the other way.
        /// </summary>
        public enum States
        {
            Playing,
            Pause,
            End,
            Stop, //中途停止   
            NextFrame,
            PrevFrame,
        };

        private States mState;

        /// <summary>
        /// 初始为回放结束状态
        /// </summary>
        public RoutePlaybackFSM()
        {
            // Starting at End means a new controller counts as finished until playback starts, so
            // seeks are ignored before then.
            mState = States.End;
        }
        /// <summary>
        /// 使状态机处于播放状态
        /// </summary>
        public void enterPlaying()
        {
            mState = States.Playing;
        }

        /// <summary>
        /// 使状态机处于暂停状态
        /// </summary>
        public void enterPause()
        {
            mState = States.Pause;
        }

        /// <summary>
        /// 使状态机处于回放结束状态
        /// </summary>
        public void enterEnd()
        {
            mState = States.End;
        }

        /// <summary>
        /// 使状态机处于回放终止状态
        /// </summary>
        public void enterStop()
        {
            mState = States.Stop;
        }

        public void enterNextFrame()
        {
            mState = States.NextFrame;
        }
        public void enterPrevFrame()
        {
            mState = States.PrevFrame;
        }
        /// <summary>
        /// 是否是播放状态
        /// </summary>
        /// <returns></returns>
        public bool isPlayingState()
        {
            return mState == States.Playing ? true : false;
        }

        /// <summary>
        /// 是否是暂停状态
        /// </summary>
        /// <returns></returns>
        public bool isPauseState()
        {
            return mState == States.Pause ? true : false;
        }

        /// <summary>
        /// 在回放状态是否已结束
        /// </summary>
        /// <returns></returns>
        public bool isEndState()
        {
            return mState == States.End ? true : false;
        }
        /// <summary>
        /// 回放状态是否已终止
        /// </summary>
        /// <returns></returns>
        public bool isStopState()
        {
            return mState == States.Stop ? true : false;
        }

        public bool isNextFrameState()
        {
            return mState == States.NextFrame;
        }
        public bool isPrevFrameState()
        {
            return mState == States.PrevFrame;
        }
    }
}
