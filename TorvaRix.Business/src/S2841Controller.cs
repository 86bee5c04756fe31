/*
 * Identifies an attached 2841-type sensor and returns its serial number. Writing settings and
 * logging are not supported, and both throw NotSupportedException. Read resets the S3L state
 * machine, sends the identify info message and checks the reply before it builds a new S2841.
 */
using TorvaRix.Communications;
using TorvaRix.Entities;
using NLog;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace TorvaRix.Business
{
    class S2841Controller : SlaveController<S2841>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Sets en-US only on the thread that constructs the controller, so the case-insensitive
        /// check in Read uses that culture only when Read runs on the same thread.
        /// </summary>
        public S2841Controller()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        public override void Write(S2841 item)
        {
            throw new NotSupportedException();
        }

        public override S2841 Read(S2841 item)
        {
            S3LStateMachineReset();

            var msg = S3LIdentify();
            var infoMessage = msg.CreateInfoMessage();
            var r = Send(infoMessage);

            logger.Debug(r.ToHexAndASCII());

            // Every occurrence of the sent info message is removed from the ASCII reply before it
            // is split. The rest must have exactly eight comma-separated fields, and the first
            // must equal "press", ignoring case.
            string[] channelData = Encoding.ASCII.GetString(r.RxData).Replace(infoMessage, "").Split(new char[] { ',' });

            if (channelData.Count() != 8) { throw new Exception("Mesage contains invalid data."); }

            if (!channelData[0].Equals("press", StringComparison.CurrentCultureIgnoreCase)) { throw new ArgumentException("Sensor is not a 2841."); }

            // The returned object is always new and carries only the serial number parsed from the
            // identify message, not anything from the checked fields.
            return new S2841()
            {

                SerialNumber = msg.ParseSerialNumber(),

            };
        }

        public override LogMessage Log(S2841 item, LogChannel logChannel = LogChannel.Primary)
        {
            throw new NotSupportedException();
        }
    }
}
