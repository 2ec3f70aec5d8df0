/*
 * Base for wire protocols. It holds the cache stream that buffers incoming bytes, the packet
 * listener list, a count of bytes rejected while parsing and the protocol type, all reached by
 * subclasses through protected fields. The virtual parse and create methods do nothing and return
 * true. A subclass such as the Panda2 one overrides them, appends to mCacheStream and calls each
 * listener per decoded packet. close releases the stream and listener list and is also run by the
 * finalizer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Controller.Protocol
{
    // 协议解析
    public class ProtocolBase
    {
        public ProtocolBase()
        {
            mLocker = new object();
            mPacketEventListeners = new List<PacketEventHandler>();
            // 4096 is the capacity passed to the cache stream that holds partial frames between
            // parsePacket calls.
            mCacheStream = new MyCacheStream(4096);
            mErrorDataCount = 0;
        }

        ~ProtocolBase()
        {
            close();
        }

        /// <summary>
        ///  解析数据包
        /// </summary>
        /// <param name="buffer">数据</param>
        /// <param name="count">数据个数</param>
        public virtual bool parsePacket(byte[] buffer, int count)
        {
            return true;
        }

        /// <summary>
        ///  创建协议包
        /// </summary>
        /// <param name="msgID">命令ID</param>
        /// <param name="memStream">打包后的数据</param>
        public virtual bool createPacket(int msgID, ref MemoryStream memStream)
        {
            return true;
        }
        /// <summary>
        ///  创建协议包
        /// </summary>
        /// <param name="msgID">命令ID</param>
        /// <param name="buffer">数据</param>
        /// <param name="count">数据个数</param>
        /// <param name="memStream">打包后的数据</param>
        public virtual bool createPacket(int msgID, byte[] buffer, int count, ref MemoryStream memStream)
        {
            return true;
        }

        public virtual bool addPacketEventListener(PacketEventHandler packetEvent)
        {
            if (packetEvent == null)
            {
                throw new Exception("");
            }

            if (mPacketEventListeners != null)
            {
                // Duplicates are not checked, so a handler added twice is invoked twice per
                // packet.
                mPacketEventListeners.Add(packetEvent);
                return true;
            }

            // Reached only after close has nulled the list.
            return false;
        }

        public virtual bool delPacketEventListener(PacketEventHandler packetEvent)
        {
            if (packetEvent == null)
            {
                throw new Exception("");
            }

            if (mPacketEventListeners != null)
            {
                // List.Remove drops only the first matching entry.
                mPacketEventListeners.Remove(packetEvent);
                return true;
            }

            return false;
        }

        public bool close()
        {
            // Guarded on the stream, so a second call, including the finalizer's after an explicit
            // close, does nothing.
            if (mCacheStream != null)
            {
                mCacheStream.close();
                mPacketEventListeners.Clear();
                mCacheStream = null;
                mPacketEventListeners = null;
                mLocker = null;
            }

            return true;
        }

        // 有效值：true false
        public bool isRight(Int32 minErrorCount)
        {
            // True while the rejected bytes counted since the last reset or good packet do not
            // exceed the given limit.
            return (mErrorDataCount <= minErrorCount);
        }

        //--------------------------------------------------
        // 重置错误计数器
        // Return   ： void
        //--------------------------------------------------
        public void resetErrorCount()
        {
            mErrorDataCount = 0;
        }
        public ProtocalType getProtocalType()
        {
            return mProtocalType;
        }

        protected MyCacheStream mCacheStream;
        protected List<PacketEventHandler> mPacketEventListeners;// 事件委托链表
        private object mLocker;
        protected Int32 mErrorDataCount;
        protected ProtocalType mProtocalType;
    }
}
