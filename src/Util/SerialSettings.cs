using System.IO.Ports;

namespace MoisterAnalyser.Util
{
    /// <summary>
    /// The port parameters the serial settings box is bound to. The defaults are those of
    /// System.IO.Ports.SerialPort, on the first port the machine lists.
    /// </summary>
    public class SerialSettings
    {
        #region Public Methods

        public SerialSettings()
        {
            PortNameCollection = SerialPort.GetPortNames();
            PortName = PortNameCollection.Length > 0 ? PortNameCollection[0] : "";
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
        }

        #endregion

        #region Properties

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }

        /// <summary>
        /// The serial ports found on this machine when the settings were made.
        /// </summary>
        public string[] PortNameCollection { get; private set; }

        public int[] BaudRateCollection
        {
            get { return new int[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 }; }
        }

        public int[] DataBitsCollection
        {
            get { return new int[] { 5, 6, 7, 8 }; }
        }

        #endregion
    }
}
