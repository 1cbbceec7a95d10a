using System;
using System.IO.Ports;
using System.Threading;

namespace MoisterAnalyser.Util
{
    /// <summary>
    /// Opens the balance's port with the current settings and reads it on a thread of its own,
    /// raising NewSerialDataRecieved with each chunk of bytes read.
    /// </summary>
    public class SerialPortManager : IDisposable
    {
        #region Private Members

        SerialPort serialPort;
        Thread readThread;
        volatile bool listening;

        #endregion

        #region Public Methods

        public SerialPortManager()
        {
            CurrentSerialSettings = new SerialSettings();
        }

        public SerialSettings CurrentSerialSettings { get; private set; }

        public event EventHandler<SerialDataEventArgs> NewSerialDataRecieved;

        /// <summary>
        /// Opens the port with the current settings and starts the read thread. A port that is
        /// already open is closed first.
        /// </summary>
        public void StartListening()
        {
            StopListening();

            serialPort = new SerialPort(CurrentSerialSettings.PortName, CurrentSerialSettings.BaudRate,
                CurrentSerialSettings.Parity, CurrentSerialSettings.DataBits, CurrentSerialSettings.StopBits);
            // The read wakes up this often to see whether StopListening was called.
            serialPort.ReadTimeout = 100;
            serialPort.Open();

            listening = true;
            readThread = new Thread(ReadPort) { IsBackground = true, Name = "SerialPortManager" };
            readThread.Start();
        }

        /// <summary>
        /// Stops the read thread and closes the port. Nothing happens when no port is open.
        /// </summary>
        public void StopListening()
        {
            listening = false;
            if (readThread != null)
            {
                readThread.Join();
                readThread = null;
            }
            if (serialPort != null)
            {
                serialPort.Close();
                serialPort = null;
            }
        }

        public void Dispose()
        {
            StopListening();
        }

        #endregion

        #region Private Methods

        // SerialPort.DataReceived is not raised under Mono, so the port is read here instead.
        void ReadPort()
        {
            byte[] buffer = new byte[4096];
            while (listening)
            {
                int count;
                try
                {
                    count = serialPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }

                // Each event gets an array of its own, as SerialDataEventArgs keeps the caller's.
                byte[] data = new byte[count];
                Array.Copy(buffer, data, count);
                EventHandler<SerialDataEventArgs> handler = NewSerialDataRecieved;
                if (handler != null)
                {
                    handler(this, new SerialDataEventArgs(data));
                }
            }
        }

        #endregion
    }
}
