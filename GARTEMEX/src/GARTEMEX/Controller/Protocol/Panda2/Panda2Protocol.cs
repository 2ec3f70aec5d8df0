/*
 * Frames and unframes the Panda2 ground-station protocol on top of ProtocolBase. A packet is A5
 * 5A, then a length byte, the command ID, the data, a one-byte checksum and a tail byte. The
 * length byte counts the two header bytes, itself, the command ID and the data, so a frame's total
 * size is that byte plus 2. createPacket builds such frames. parsePacket appends incoming bytes to
 * the shared cache stream and calls parseOnePacket repeatedly; it resyncs on the header, checks
 * tail and checksum and hands each good packet to the registered listeners. setCheckPwd changes
 * both checksum and tail, so it must match the peer's setting.
 */
using GARTEMEX.Common.Stream;
using System;

namespace GARTEMEX.Common.Protocol
{
    // 熊猫地面站协议
    public class Panda2Protocol : ProtocolBase
    {
        public Panda2Protocol()
        {
            // Sized well above the largest payload the one-byte length field allows (255 minus 4),
            // so any frame's data fits.
            mDataBuffer = new byte[MaxDataLen];
            mProtocalType = ProtocalType.Panda2;
            // Zero means the checksum is not XORed and the tail byte is a plain 0xAA.
            mCheckPwd = 0;
        }

        ~Panda2Protocol()
        {
            mDataBuffer = null;
        }

        //--------------------------------------------------
        // 解析数据包(单个包)
        // Argu     ： buffer  数据
        //          ： count   数据个数
        // Return   ： 成功：true  失败：false
        //--------------------------------------------------
        public bool parseOnePacket(byte[] buffer, int count)
        {
            // A null buffer or negative count only skips the append; parsePacket relies on this to
            // parse bytes already cached by passing null.
            if (buffer == null || count < 0)
            {
            }
            else
            {
                mCacheStream.write(buffer, count);
            }

            // 判断剩余数据是否大于最小包长度
            if (mCacheStream.Length < MinPacketLen)
            {
                return false;
            }

             // The scan indexes this buffer from the oldest cached byte, the same end that
             // readByte removes from below.
             Byte[] buf = mCacheStream.getBuffer();
            // 找包头
            Int32 i = 0;
            Int32 noFindHeadLen = 0;
            Int32 temp = mCacheStream.Length;
            // noFindHeadLen ends as the count of bytes before the A5 5A pair; if no pair is found
            // it ends as Length minus 2, so the last byte stays cached in case it is an A5 whose
            // 5A has not arrived yet.
            for (i = 1; i < temp; ++i)
            {
                noFindHeadLen = i - 1;
                if (buf[i-1] == 0xA5 && buf[i] == 0x5A)
                {
                    break;
                }
            }

            // 丢弃错误的数据
            for (Int32 j = 0; j < noFindHeadLen; ++j)
            {
                // Every skipped byte counts toward mErrorDataCount, which isRight compares against
                // a caller's limit.
                mCacheStream.readByte();
                mErrorDataCount++;
            }

            // 判断剩余数据是否大于最小包长度
            if (mCacheStream.Length < MinPacketLen)
            {
                return false;
            }
            // Fetched again after discarding, so b1[0] and b1[1] are now the header and b1[2] the
            // length byte.
            Byte[] b1 = mCacheStream.getBuffer();

            // 包长度不能小于包头、长度和命令ID所占的字节数
            if ((Int32)b1[2] < 4)
            {
                // 错误的包长
                mCacheStream.readByte();
                mCacheStream.readByte();
                mErrorDataCount += 2;
                return false;
            }

            // 校验包
            if ((Int32)b1[2] + 2 <= mCacheStream.Length)
            {
                // The tail sits at offset length+1 and is checked before anything is consumed, so
                // a bad tail costs only the two header bytes. Example: data 10 20, command 03,
                // password 0 gives A5 5A 06 03 10 20 39 AA, length 6, tail at index 7.
                if (b1[(Int32)b1[2] + 1] == (Byte)(0xAA ^ (mCheckPwd >> 8)))
                {
                    // 正确的包
                    Byte[] Packetbuf = new Byte[4];
                    mCacheStream.read(Packetbuf, 4);
                    Byte PacketLen = Packetbuf[2];
                    Byte PacketID = Packetbuf[3];
                    // Excludes the header, length and command bytes; the length < 4 check above
                    // keeps this from going negative.
                    Int32 m_nDataLen = (Int32)PacketLen - 4;

                   
                    mCacheStream.read(mDataBuffer, m_nDataLen);
                    Int32 checkSum = (Int32)mCacheStream.readByte();
                    // Discards the tail byte, already verified above.
                    mCacheStream.readByte();

                    Packetbuf = null;

                    // 校验
                    Int32 checkSumTemp = (Int32)PacketLen + (Int32)PacketID;
                    for (Int32 m = 0; m < m_nDataLen; ++m)
                    {
                        checkSumTemp += (Int32)mDataBuffer[m];
                    }
                    // Sum of length, command and data bytes modulo 256; for the example above 6 +
                    // 3 + 0x10 + 0x20 = 57 (0x39).
                    checkSumTemp %= 256;
                    if (mCheckPwd != 0)
                    {
                        checkSumTemp = checkSumTemp ^ (mCheckPwd & 0x00ff);
                    }
                    // By now the whole frame has been read out of the cache, so a bad checksum
                    // drops it and adds its length to the error count.
                    if (checkSumTemp != checkSum)
                    {
                        mErrorDataCount += PacketLen;
                        return false;
                    }

                    // 通知后续操作
                    foreach (PacketEventHandler packetEvent in mPacketEventListeners)
                    {
                        // Listeners get null for data-less packets; otherwise they get the shared
                        // mDataBuffer, which the next parsed packet overwrites, so a listener must
                        // copy what it keeps.
                        if (m_nDataLen == 0)
                        {
                            packetEvent(PacketID, null, m_nDataLen);
                        }
                        else
                        {
                            packetEvent(PacketID, mDataBuffer, m_nDataLen);
                        }
                    }

                    // A good packet clears the error count, so isRight reflects only errors since
                    // the last valid frame.
                    mErrorDataCount = 0;
                    return true;


                }
                else
                {
                    // Dropping only A5 5A lets the next scan look for another header inside the
                    // rejected bytes.
                    if (mCacheStream.Length >= (Int32)b1[2] + 2)
                    {
                        // 错误的包头
                        mCacheStream.readByte();
                        mCacheStream.readByte();
                        mErrorDataCount += 2;
                    }
                }
            }
            // Also reached when the frame is not yet complete; its bytes stay cached for the next
            // call.
            return false;
        }


        //--------------------------------------------------
        // 创建协议包
        // Argu     ： msgID	    命令ID
        //          ： memStream  打包后的数据
        // Return   ： 成功：true  失败：false
        //--------------------------------------------------
        public override bool createPacket(Int32 msgID, ref System.IO.MemoryStream memStream)
        {
            // The command ID must fit the one-byte field.
            if (msgID > 0xFF)
            {
                return false;
            }
            Byte cmd = (Byte)msgID;
            Byte packetLen = 4;
            Int32 checkSum = 0;

            memStream.WriteByte(0xA5);
            memStream.WriteByte(0x5A);
            // A data-less frame always has length 4, a 6-byte packet equal to MinPacketLen.
            memStream.WriteByte(packetLen);
            memStream.WriteByte(cmd);

            checkSum = 4 + cmd;
            checkSum %= 256;

            // Example: command 0x01 with password 0x1234 gives checksum 5 XOR 0x34 = 0x31 and tail
            // 0xAA XOR 0x12 = 0xB8.
            if (mCheckPwd != 0)
            {
                checkSum = checkSum ^ (mCheckPwd & 0x00ff);
            }
            Byte checkSumchar = (Byte)checkSum;
            memStream.WriteByte(checkSumchar);

            memStream.WriteByte((Byte)(0xAA ^ (mCheckPwd >> 8)));

            return true;
        }
        //--------------------------------------------------
        // 创建协议包
        // Argu     ： msgID	    命令ID
        //          ： buffer  数据
        //          ： count   数据个数
        // Return   ： 成功：true  失败：false
        //--------------------------------------------------
        public override bool createPacket(Int32 msgID, Byte[] buffer, Int32 count, ref System.IO.MemoryStream memStream)
        {
            if (msgID > 0xFF || count > 0xFF)
            {
                return false;
            }
            Byte cmd = (Byte)msgID;
            Int32 checkSum = 0;

            memStream.WriteByte(0xA5);
            memStream.WriteByte(0x5A);
            // Counts the header, length and command bytes plus the payload.
            memStream.WriteByte((Byte)(count + 4));
            memStream.WriteByte(cmd);
            memStream.Write(buffer, 0, count);

            // Same rule parseOnePacket verifies: length plus command plus every payload byte,
            // modulo 256, then XOR with the password's low byte.
            checkSum = (Int32)(count + 4) + (Int32)cmd;
            for (Int32 i = 0; i < count; ++i)
            {
                checkSum += (Int32)buffer[i];
            }
            checkSum %= 256;
            if (mCheckPwd != 0)
            {
                checkSum = checkSum ^ (mCheckPwd & 0x00ff);
            }
            Byte checkSumchar = (Byte)checkSum;
            memStream.WriteByte(checkSumchar);

            memStream.WriteByte((Byte)(0xAA ^ (mCheckPwd >> 8)));

            return true;
        }


        //--------------------------------------------------
        // 解析数据包
        // Argu     ： buffer  数据
        //          ： count   数据个数
        // Return   ： 成功：true  失败：false
        //--------------------------------------------------
        public override bool parsePacket(Byte[] buffer, Int32 count)
        {
            // Appends the new bytes and tries one packet; the loop below keeps parsing cached
            // bytes with null input.
            parseOnePacket(buffer, count);

            Int32 lastLength;
            do
            {
                // Loops while a packet was delivered or bytes were discarded and stops once a pass
                // changes nothing, such as when only a partial frame remains; the result is always
                // true.
                lastLength = mCacheStream.Length;
            }
            while (parseOnePacket(null, 0) || mCacheStream.Length != lastLength);

            return true;
        }

        //--------------------------------------------------
        // 设置密码
        // Argu     ： pwd 密码
        // Return   ： 
        //--------------------------------------------------
        public void setCheckPwd(Int32 pwd)
        {
            // The low byte is XORed into the checksum and the high byte into the 0xAA tail, both
            // when parsing and when building.
            mCheckPwd = pwd;
        }

        private Byte[] mDataBuffer;
        /// <summary>
        /// Size of a frame with no data: two header bytes, length, command, checksum and tail.
        /// </summary>
        public const Int32 MinPacketLen = 6;
        public const Int32 MaxDataLen = 4096;
        private Int32 mCheckPwd;

    }
}
