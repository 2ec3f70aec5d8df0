using System;

namespace GARTEMEX.Command
{
    /// <summary>
    /// 串口发送的 Panda2 指令帧：A5 5A 长度 指令 数据 校验和 AA。
    /// 长度 = 数据个数 + 4，校验和 = (长度 + 指令 + 各数据字节) % 256
    /// </summary>
    public class SPMessage
    {
        /// <summary>
        /// 指令类型（取第一个字节）
        /// </summary>
        public byte[] BType;

        /// <summary>
        /// 指令数据，可为 null
        /// </summary>
        public byte[] BData;

        /// <summary>
        /// 组合后的完整帧
        /// </summary>
        public byte[] CombineSendData
        {
            get
            {
                int dataLen = BData == null ? 0 : BData.Length;
                byte cmd = (BType == null || BType.Length == 0) ? (byte)0 : BType[0];
                byte[] frame = new byte[dataLen + 6];
                frame[0] = 0xA5;
                frame[1] = 0x5A;
                frame[2] = (byte)(dataLen + 4);
                frame[3] = cmd;
                int checkSum = frame[2] + cmd;
                for (int i = 0; i < dataLen; i++)
                {
                    frame[4 + i] = BData[i];
                    checkSum += BData[i];
                }
                frame[4 + dataLen] = (byte)(checkSum % 256);
                frame[5 + dataLen] = 0xAA;
                return frame;
            }
        }
    }

    /// <summary>
    /// 指令队列中的一条指令
    /// </summary>
    public struct QueueMsg
    {
        public byte MsgType;
        public byte[] msgData;
        public bool IsNeedTimeout;
        /// <summary>
        /// 优先级，0 表示没有等待返回的指令
        /// </summary>
        public int Priority;
        public string CurrentCommandDescEx;
    }
}
