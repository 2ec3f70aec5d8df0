/*
 * Defines the contract for a serial link: open and close it, move raw bytes, send messages by ID,
 * and report its protocol.
 */
using GARTEMEX.Common.Protocol;

namespace GARTEMEX.Common.Comms
{
    public interface ICommsSerial
    {
        void close();
        bool open();
        int read(byte[] buffer, int count);
        int readByte();
        void write(byte[] buffer, int count);
        bool isOpen();
        /// <summary>
        /// Overloads send a message ID alone, with a buffer and byte count, or with a sender
        /// object.
        /// </summary>
        bool sendData(int msgID);
        bool sendData(int msgID, byte[] buffer, int count);
        bool sendData(int msgID, byte[] buffer, int count, object sender);
        bool sendData(int msgID, object sender);
        ProtocalType getProtocalType();
    }
}
