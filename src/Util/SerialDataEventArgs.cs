/*
 * Event arguments carrying one byte array, kept as the same reference passed in.
 */
using System;

namespace MoisterAnalyser.Util
{
    public class SerialDataEventArgs : EventArgs
    {
        public byte[] Data;

        public SerialDataEventArgs(byte[] dataInByteArray)
        {
            Data = dataInByteArray;
        }
    }
}
