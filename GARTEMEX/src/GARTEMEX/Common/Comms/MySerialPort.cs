using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using GARTEMEX.Common.Protocol;

namespace GARTEMEX.Common.Comms
{
    /// <summary>
    /// be used to exchange data with apm board which uses the ap-protocol.
    /// also can be used for both sending and receiving data
    /// include communication configuration and data processing.
    /// </summary>
    public class MySerialPort: ICommsSerial
    {
        /// <summary>
        /// Real serial port object
        /// </summary>
        protected SerialPort					mSerialPort;
		/// <summary>
		/// be used to generated and analyse data.
		/// </summary>
		protected ProtocolBase					mPacketBase;
        /// <summary>
        /// thread locker to guarantee only one thread receives data every time.
        /// </summary>
		private object							mLocker;
        /// <summary>
        /// attention the value max.
        /// </summary>
        public const int						MaxRecvLen = 4096;
        /// <summary>
        /// buffer for datareceive event
        /// </summary>
        private byte[]							mRecvBuffer;
        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="packteBase">packet type(apm ,mega etc...)</param>
        public MySerialPort(ProtocolBase packteBase)
        {
            mSerialPort = new SerialPort();
			mLocker = new object();
			mRecvBuffer = new byte[MaxRecvLen];
            mPacketBase = packteBase;
            // A threshold of 1 raises DataReceived for every arriving byte, so parsers may get
            // packets split across many calls.
            mSerialPort.ReceivedBytesThreshold = 1;
			mSerialPort.DataReceived += new SerialDataReceivedEventHandler(byteReceivedEvent);
            mProtocols = new List<ProtocolBase>();
            mCurProtocol = 0;
			// The constructor's protocol is both mPacketBase, used for sending, and the first
			// entry tried when parsing.
			mProtocols.Add(packteBase);
			mDefaultProtocol = null;
        }

        ~MySerialPort()
        {
            mProtocols.Clear();
            mProtocols = null;
            // The finalizer runs close as well; mProtocols is cleared here before it.
            close();
        }
        /// <summary>
		/// follow the interface ICommsSerial
        /// method to close serial port.
        /// </summary>
        public virtual void close()
        {
            // Both buffers are discarded first, so unsent and unread bytes are lost on close.
            if (isOpen())
            {
                mSerialPort.DiscardOutBuffer();
                mSerialPort.DiscardInBuffer();             
                mSerialPort.Close();
            }
        }
        /// <summary>
		/// follow the interface ICommsSerial
        /// to open serial port
        /// </summary>
        /// <returns></returns>
        public virtual bool open()
        {
            try
            {
                // Any failure to open, such as a missing or busy port, is reported only as false.
                mSerialPort.Open();
            }
            catch(Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// read datas from serialport.
        /// </summary>
        /// <param name="buffer">buffer to store the datas that read from serialport.</param>
        /// <param name="count">bytes wanted.</param>
        /// <returns>bytes that actually read.</returns>
        public virtual int read(byte[] buffer,int count)
        {
            if (isOpen())
                return mSerialPort.Read(buffer, 0, count);
            else
                throw new Exception("serialport isn't opened");
        }
        /// <summary>
        /// read one byte data from serialport.
        /// </summary>
        /// <returns>data</returns>
        public virtual int readByte()
        {
            if (isOpen())
                return mSerialPort.ReadByte();
            else
                throw new Exception("serialport isn't opened");
        }
        /// <summary>
        /// follow ICommsSerial
        /// write data to serialport.
        /// </summary>
        /// <param name="buffer">bytes' buffer</param>
        /// <param name="count">count wanted to write</param>
        public virtual void write(byte[] buffer,int count)
        {
            if(isOpen())
                mSerialPort.Write(buffer, 0, count);
            else
                throw new Exception("serialport isn't opened");
        }
        /// <summary>
        /// follow ICommsSerial
        /// </summary>
        /// <returns>if serial is opened</returns>
        public virtual bool isOpen()
        {
            return mSerialPort.IsOpen;
        }

        /// <summary>
		/// be as interface ICommsSerial
        /// called by combint box (serial port name) 
        /// </summary>
        /// <returns>serial names</returns>
        public static string[] getPorts()
        {
            string[] pn = System.IO.Ports.SerialPort.GetPortNames();
            // Turns a null result into an empty array so callers can always enumerate the names.
            if (pn == null)
            {
                pn = new string[] { };
            }
            return pn;
        }
        /// <summary>
        /// this event is triggered when datas received from serialport
        /// </summary>
        /// <param name="sender">serial port</param>
        /// <param name="e">serial byte event's args</param>
        private void byteReceivedEvent(object sender, SerialDataReceivedEventArgs e)
        {       
			lock(mLocker)
            {
                // Reads at most MaxRecvLen bytes per event so mRecvBuffer cannot overflow; bytes
                // past 4096 stay in the driver for a later event.
                int count = mSerialPort.BytesToRead > MaxRecvLen ? MaxRecvLen : mSerialPort.BytesToRead;
                if (count > 0)
                {
                    // The return value of Read is not checked, so parsePacket is handed count even
                    // if fewer bytes arrived.
                    mSerialPort.Read(mRecvBuffer, 0, count);
	                // With no packet base nothing is parsed, yet the bytes have already been taken
	                // off the port and are dropped.
	                if(null!=mPacketBase)
						parsePacket(ref mRecvBuffer, count);
                }
            }          
        }
		/// <summary>
		/// write a packet without payload to serialport.
		/// </summary>
		/// <param name="msgID">message ID</param>
		public virtual bool sendData(int msgID)
		{
			if (!isOpen())
			{
				return false;
			}
			// GetBuffer returns the whole backing array, so only ms.Length bytes are written
			// below, not its capacity.
			MemoryStream ms = new MemoryStream(MaxRecvLen);

			mPacketBase.createPacket(msgID, ref ms);
			mSerialPort.Write(ms.GetBuffer(), 0, (int)ms.Length);
			ms.Close();
			ms = null;
			return true;
		}
		/// <summary>
		/// write data to serialport.
		/// </summary>
		/// <param name="msgID">message ID</param>
		/// <param name="buffer">bytes' buffer</param>
		/// <param name="count">count wanted to write</param>
		public virtual bool sendData(int msgID, byte[] buffer, int count)
		{
			// Checked before isOpen, so a null buffer throws even while the port is closed instead
			// of returning false.
			if (buffer == null || count < 0)
			{
				throw new Exception("buffer == null || count < 0");
			}
			if (!isOpen())
			{
				return false;
			}
			MemoryStream ms = new MemoryStream(MaxRecvLen);

			mPacketBase.createPacket(msgID, buffer, count, ref ms);
			mSerialPort.Write(ms.GetBuffer(), 0, (int)ms.Length);
			ms.Close();
			ms = null;
			return true;
		}

        /// <summary>
        /// be used to set serial port parameters
        /// </summary>
        /// <param name="portName">name of serial port</param>
        /// <param name="baudRate">baud rate of seria port</param>
        /// <returns>operate suc or fail</returns>
        public virtual bool setParam(string portName, int baudRate)
        {
            // Changes are ignored while the port is open, yet true is still returned; close before
            // calling for the new name and rate to apply.
            if (!mSerialPort.IsOpen)
            {
                mSerialPort.PortName = portName;
                mSerialPort.BaudRate = baudRate;
            }
            return true;
        }

		/// <summary>
		/// write data to serialport.
		/// </summary>
		/// <param name="msgID">message ID</param>
		/// <param name="buffer">bytes' buffer</param>
		/// <param name="count">count wanted to write</param>
        public virtual bool sendData(int msgID, byte[] buffer, int count, object sender)
		{
			return sendData(msgID, buffer, count);
		}

		public virtual bool sendData(int msgID, object sender)
		{
			// Sends a packet without payload through the single-argument overload.
			return sendData(msgID);
		}

        #region process protocol message
        protected List<ProtocolBase> mProtocols;
        protected int mCurProtocol;
        public void addProtocol(ProtocolBase packteBase)
        {
            mProtocols.Add(packteBase);
        }
        /// <summary>
        /// Runs on the serial port's event thread under mLocker, so calls never overlap; buffer
        /// holds only count valid bytes, the rest is left from earlier reads.
        /// </summary>
        protected void parsePacket(ref byte[] buffer, int count)
        {
			// A default protocol, once set, takes every byte and switches off the rotation through
			// mProtocols below.
			if (null != mDefaultProtocol)
			{
				mDefaultProtocol.parsePacket(buffer, count);
			}
			else
			{
                // Guards against an empty list; mCurProtocol starts at 0 and only moves by the
                // modulo below, so it stays in range while entries are only added.
                if (mCurProtocol < mProtocols.Count())
                {
                    mProtocols[mCurProtocol].parsePacket(buffer, count);
                    // When the current parser no longer passes isRight(256), its error count is
                    // cleared and the next parser in the list gets the following bytes.
                    if (!mProtocols[mCurProtocol].isRight(256))
                    {
                        mProtocols[mCurProtocol].resetErrorCount();
                        if (mProtocols.Count() > 1)
                        {
                            // Wraps back to the first parser, so with three parsers the order runs
                            // 0, 1, 2, 0 and so on; with only one it stays in use and just has its
                            // count cleared.
                            mCurProtocol = (mCurProtocol + 1) % mProtocols.Count();
                        }
                    }
                }
			}
        }

		/// <summary>
		/// to determine automaticly 
		/// which real protocol packet is.
		/// </summary>
		/// <returns></returns>
        public ProtocalType getProtocalType()
        {
			if (null != mDefaultProtocol)
			{
				return mDefaultProtocol.getProtocalType();
			}
			else
			{
                if (null == mProtocols || mProtocols.Count() == 0)
                {
                    return ProtocalType.None;
                }
				// Reports whichever parser is current in the rotation, which can change as bytes
				// arrive.
				return mProtocols[mCurProtocol].getProtocalType();
			}
        }

        public ProtocolBase getProtocolBase()
        {
            return mPacketBase;
        }
		private ProtocolBase mDefaultProtocol = null;
		public void setDefaultProtocol(ProtocolBase protocol)
		{
			mDefaultProtocol = protocol;
		}
        #endregion

        public SerialPort getSerialPort()
        {
            return mSerialPort;
        }
    }
}
