/*
 * Holds the shared state of a packet protocol: a cache stream built with 4096, a list of packet
 * listeners, the protocol type and a parse error counter. parsePacket and both createPacket
 * overloads are virtual and here only return true, so derived types supply the parsing and the
 * packet building. close releases the stream and the listeners and also runs from the finalizer.
 * isRight and resetErrorCount let callers judge the protocol by its error count.
 */
using System;
using System.Collections.Generic;

using GARTEMEX.Common.Stream;

namespace GARTEMEX.Common.Protocol
{
    /// <summary>
    /// 协议基类
    /// </summary>
    public class ProtocolBase
    {
        //缓冲区
        protected MyCacheStream mCacheStream;

        //事件
        protected List<PacketEventHandler> mPacketEventListeners;

        //协议类型
        protected ProtocalType mProtocalType;

        //锁
        private Object mLocker;

        //包出错个数
        protected int mErrorDataCount;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtocolBase()
        {
            mLocker = new Object();
            mPacketEventListeners = new List<PacketEventHandler>();
            mCacheStream = new MyCacheStream(4096);
            mErrorDataCount = 0;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~ProtocolBase()
        {
            // close checks mCacheStream first, so if close was already called explicitly, this
            // call does nothing.
            close();
        }
      
        /// <summary>
        /// 数据解析
        /// </summary>
        /// <param name="buffer">数据</param>
        /// <param name="count">数据大小</param>
        /// <returns>成功解析返回true，否则返回false</returns>
        public virtual bool parsePacket(byte[] buffer, int count)
        {
            return true;
        }

        /// <summary>
        /// 创建协议包
        /// </summary>
        /// <param name="memStream">存储</param>
        /// <returns>成功创建返回true，否则返回false</returns>
        public virtual bool createPacket(int msgID,ref System.IO.MemoryStream memStream)
        {
            return true;
        }

        //创建协议包
        public virtual bool createPacket(int msgID, byte[] buffer, int count, ref System.IO.MemoryStream memStream)
        {
            return true;
        }

        /// <summary>
        /// 添加监听
        /// </summary>
        /// <param name="packetEvent"></param>
        /// <returns></returns>
        public virtual bool addPacketEventListener(PacketEventHandler packetEvent)
        {
            // A null listener throws instead of being stored.
            if (packetEvent == null)
            {
                throw new Exception("");
            }

            // The list is null only after close; in that case nothing is added and the method
            // returns false.
            if (mPacketEventListeners != null)
            {
                mPacketEventListeners.Add(packetEvent);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 删除监听
        /// </summary>
        /// <param name="packetEvent"></param>
        /// <returns></returns>
        public virtual bool delPacketEventListener(PacketEventHandler packetEvent)
        {
            if (packetEvent == null)
            {
                throw new Exception("");
            }

            if (mPacketEventListeners != null)
            {
                // Removing a listener that was never added is not treated as an error, and true is
                // still returned.
                mPacketEventListeners.Remove(packetEvent);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <returns></returns>
        public bool close()
        {
            // This null check makes repeated calls harmless: the first call releases everything,
            // and later calls, including the finalizer's, just return true.
            if (mCacheStream != null)
            {
                mCacheStream.close();

                //释放监听委托
                mPacketEventListeners.Clear();

                mCacheStream = null;
                mPacketEventListeners = null;
                mLocker = null;
            }

            return true;
        }

        /// <summary>
        /// 协议是否正确
        /// </summary>
        /// <param name="minErrorCount"></param>
        /// <returns></returns>
        public bool isRight(int minErrorCount)
        {
            // The argument is the largest error count still accepted. For example, with 3 errors,
            // isRight(3) is true and isRight(2) is false.
            return mErrorDataCount <= minErrorCount;
        }

        /// <summary>
        /// 重置解析出错个数
        /// </summary>
        public void resetErrorCount()
        {
            mErrorDataCount = 0;
        }

        /// <summary>
        /// 获取当前协议类型
        /// </summary>
        /// <returns></returns>
        public ProtocalType getProtocalType()
        {
            return mProtocalType;
        }
    }
}
