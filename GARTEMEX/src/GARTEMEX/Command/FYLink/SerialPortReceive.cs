using System;
using System.IO.Ports;
using System.Threading;

namespace GARTEMEX.Command
{
    /// <summary>
    /// Hooks a DataReceived handler to an open port. Mono's SerialPort never raises DataReceived and throws
    /// NotImplementedException when ReceivedBytesThreshold is set; there a reader thread raises the handler
    /// whenever bytes wait, until the port closes.
    /// </summary>
    public static class SerialPortReceive
    {
        public static void Hook(SerialPort port, SerialDataReceivedEventHandler handler)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                port.ReceivedBytesThreshold = 1;
                port.DataReceived += handler;
                return;
            }
            new Thread(() =>
            {
                while (port.IsOpen)
                {
                    try
                    {
                        if (port.BytesToRead > 0)
                        {
                            handler(port, null);
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Thread.Sleep(10);
                }
            }) { IsBackground = true, Name = "SerialPortReceive " + port.PortName }.Start();
        }
    }
}
