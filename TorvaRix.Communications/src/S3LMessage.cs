/*
 * Holds one exchange, the command bytes sent and the bytes received, and renders it as text: a
 * hex-only form, or hex plus ASCII with carriage returns shown as dots. Console printing is handed
 * off to S3LPipe.
 */
using System;
using System.Text;

namespace TorvaRix.Communications
{
    public class S3LMessage
    {
        public byte[] TxCmd { get; private set; }
        public byte[] RxData { get; private set; }

        public S3LMessage(byte[] tx, byte[] rx)
        {
            TxCmd = tx;
            RxData = rx;
        }

        /// <summary>
        /// Prints this message to the console through S3LPipe.PrintS3LMessage.
        /// </summary>
        public void PrintS3LMessage()
        {
            S3LPipe.PrintS3LMessage(this);
        }

        public override string ToString()
        {
            // The output starts with a newline, then TX hex, a newline, then RX hex; for example,
            // bytes 0x41 and 0x0D become "41-0D".
            return String.Format("{1}{0}{1}{2}", BitConverter.ToString(TxCmd), Environment.NewLine, BitConverter.ToString(RxData));
        }

        public string ToHexAndASCII()
        {
            // Each ASCII column follows its hex after four spaces, and '\r' becomes '.' so a
            // carriage return cannot break the line layout.
            return String.Format("{0}TX: {1}{2}{3}{0}RX: {4}{2}{5}", Environment.NewLine, BitConverter.ToString(this.TxCmd), "    ", Encoding.ASCII.GetString(this.TxCmd).Replace('\r', '.'), BitConverter.ToString(this.RxData), Encoding.ASCII.GetString(this.RxData).Replace('\r', '.'));
        }
    }
}
