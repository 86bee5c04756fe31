/*
 * Identifies an attached 2850-type sensor over the inherited S3L pipe, checks its reply and
 * firmware, and then reads or writes per-channel float settings. Each setting is stored as four
 * single bytes at consecutive device EEPROM addresses. Read and Write share one sequence:
 * identify, send the info message, check for eight comma fields starting with "cond", reject
 * firmware 20 or below, call SetManufacture, then touch EEPROM. Values are split into bytes with
 * BitConverter.GetBytes and rebuilt from the same addresses in the same order with
 * BitConverter.ToSingle. The remaining private methods are console probes built on the same Send
 * calls.
 */
using TorvaRix.Communications;
using TorvaRix.Entities;
using NLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace TorvaRix.Business
{
    class S2850Controller : SlaveController<S2850>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Selects which EEPROM address block a read or write targets. One uses 0x30–0x33 for the
        /// cell constant and 0x38–0x3B for the temperature offset. Two uses 0x34–0x37 and
        /// 0x3C–0x3F.
        /// </summary>
        private enum CustomChannel
        {
            One,
            Two,
        }

        /// <summary>
        /// Sets en-US only on the constructing thread. The CurrentCultureIgnoreCase comparisons and
        /// the int.Parse of firmware use that culture only when they run on the same thread.
        /// </summary>
        public S2850Controller()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        /// <summary>
        /// Identifies the device and rejects firmware 20 or below before any value is written. It
        /// then writes the channel 1 cell constant and temperature offset. Channel 2 values are
        /// written only when item.IsDualChannel is true. Each value write ends with its own
        /// SaveEEprom call, followed by a 20 ms pause.
        /// </summary>
        public override void Write(S2850 item)
        {
            if (item == null) { throw new ArgumentNullException("sensor"); }

            var msg = S3LIdentifyEx();
            var infoMessage = msg.CreateInfoMessage();

            logger.Debug("infoMessage: {0}", infoMessage);

            var r = Send(infoMessage);

            logger.Trace(r.ToHexAndASCII());

            // Removes every occurrence of the sent info message from the ASCII reply before
            // splitting on commas, so field 0 is the first field the device returned after that
            // text.
            string[] channelData = Encoding.ASCII.GetString(r.RxData).Replace(infoMessage, "").Split(new char[] { ',' });

            // Exactly eight fields are required. Seven or nine fail with a plain Exception before
            // the type word is checked.
            if (channelData.Count() != 8) { throw new Exception("Message contains invalid data."); }

            if (!channelData[0].Equals("cond", StringComparison.CurrentCultureIgnoreCase)) { throw new ArgumentException("Sensor is not a 2850."); }

            // IsDualChannel() calls SetManufacture and reads EEPROM address 0x2F, so that EEPROM
            // read happens before the firmware check below.
            var s2850 = new S2850(IsDualChannel());
            s2850.SerialNumber = msg.ParseSerialNumber();

            var firmware = msg.ParseFirmware();

            logger.Debug("Serial: {0}, firmware: {1}", s2850.SerialNumber, firmware);

            // int.Parse throws FormatException for non-numeric firmware text. Firmware "20" is
            // rejected, and "21" is accepted.
            if (int.Parse(firmware) <= 20) { throw new NotSupportedException(string.Format("Unsupported firmware: {0}", firmware)); }

            SetManufacture();


            WriteCustomCellConstant(item.CustomCellConstantChannel1, CustomChannel.One);
            // 20 ms pause between value writes; the preceding write has already called SaveEEprom.
            System.Threading.Thread.Sleep(20);
            WriteCustomTemperatureOffset(item.CustomTemperatureOffsetChannel1, CustomChannel.One);
            System.Threading.Thread.Sleep(20);

            if (item.IsDualChannel)
            {
                WriteCustomCellConstant(item.CustomCellConstantChannel2, CustomChannel.Two);
                System.Threading.Thread.Sleep(20);
                WriteCustomTemperatureOffset(item.CustomTemperatureOffsetChannel2, CustomChannel.Two);
                System.Threading.Thread.Sleep(20);
            }
        }



        public override LogMessage Log(S2850 item, LogChannel logChannel = LogChannel.Primary)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Fills the passed item in place and returns that same object; when item is null, it fills
        /// and returns a new single-channel S2850. After the same identification and firmware
        /// checks as Write, IsDualChannel is overwritten with the device's answer. Channel 2 values
        /// are therefore read only when the device reports two channels; otherwise the item's
        /// existing channel 2 fields keep their values.
        /// </summary>
        public override S2850 Read(S2850 item)
        {

            var msg = S3LIdentifyEx();
            var infoMessage = msg.CreateInfoMessage();

            logger.Debug("infoMessage: {0}", infoMessage);

            var r = Send(infoMessage);

            logger.Trace(r.ToHexAndASCII());

            string[] channelData = Encoding.ASCII.GetString(r.RxData).Replace(infoMessage, "").Split(new char[] { ',' });

            if (channelData.Count() != 8) { throw new Exception("Message contains invalid data."); }

            if (!channelData[0].Equals("cond", StringComparison.CurrentCultureIgnoreCase)) { throw new ArgumentException("Sensor is not a 2850."); }

            var s2850 = item == null ? new S2850(false) : item;

            s2850.SerialNumber = msg.ParseSerialNumber();

            var firmware = msg.ParseFirmware();

            logger.Debug("Serial: {0}, firmware: {1}", s2850.SerialNumber, firmware);

            if (int.Parse(firmware) <= 20) { throw new NotSupportedException(string.Format("Unsupported firmware: {0}", firmware)); }

            s2850.IsDualChannel = IsDualChannel();

            SetManufacture();

            // For each channel, the temperature offset is read before the cell constant. Each call
            // does four single-byte EEPROM reads with retries.
            s2850.CustomTemperatureOffsetChannel1 = ReadTemperatureOffsets(CustomChannel.One);
            s2850.CustomCellConstantChannel1 = ReadCellConstants(CustomChannel.One);

            if (s2850.IsDualChannel)
            {
                s2850.CustomTemperatureOffsetChannel2 = ReadTemperatureOffsets(CustomChannel.Two);
                s2850.CustomCellConstantChannel2 = ReadCellConstants(CustomChannel.Two);
            }

            return s2850;
        }

        /// <summary>
        /// Reads EEPROM address 0x2F after SetManufacture. A reply of any length other than 6 bytes
        /// throws InvalidOperationException. The result is true only when the byte at index 5
        /// equals 0x37.
        /// </summary>
        private bool IsDualChannel()
        {
            SetManufacture();

            var channelMsg = ReadEEprom(0x2F);

            if (channelMsg.RxData.Length != 6) { throw new InvalidOperationException("Dual channel information"); }

            if (channelMsg.RxData[5] != 0x37) { return false; }

            return true;
        }

        /// <summary>
        /// Console probe that calls SetStandard and resets the state machine first. It then sends
        /// the fixed identify bytes (i = -2), a fixed ASCII string (i = -1) and "$#0\r" through
        /// "$#9\r", printing the replies except the one for -1. A failure on one probe is logged at
        /// Debug, and the loop moves on to the next value.
        /// </summary>
        private void FastIdTest()
        {

            var nums = new List<int> { -2, -1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            var identifyExMessage = new byte[] { 0x24, 0x21, 0x52, 0x53, 0x54, 0x0D };
            var identifyMessage = new byte[] { 0x24, 0x23, 0x0D };

            SetStandard();
            S3LStateMachineReset();

            foreach (var i in nums)
            {
                try
                {
                    if (i == -1)
                    {
                        Send(string.Format("$%(3630821021@{0}", "\r"));
                    }
                    else if (i == -2)
                    {
                        PrintS3LMessage(Send(identifyMessage));

                    }
                    else
                    {
                        PrintS3LMessage(Send(Encoding.ASCII.GetBytes(string.Format("$#{0}{1}", i, "\r"))));
                    }

                }
                catch (Exception ex)
                {
                    logger.Debug(ex.Message);
                }
            }


        }

        /// <summary>
        /// Writes the sent and received bytes to the console in two forms. The first is
        /// hyphen-separated hex from BitConverter.ToString, e.g. bytes 0x01, 0xAB become 01-AB. The
        /// second is ASCII with carriage returns removed.
        /// </summary>
        private static void PrintS3LMessage(S3LMessage message)
        {
            Console.WriteLine(
                "S3lMessage{0}TX: {1} TXASCII: {2}{0}RX: {3} RXASCII: {4}",
                Environment.NewLine,
                BitConverter.ToString(message.TxCmd),
                Encoding.ASCII.GetString(message.TxCmd).Replace("\r", ""),
                BitConverter.ToString(message.RxData),
                Encoding.ASCII.GetString(message.RxData).Replace("\r", ""));
        }

        /// <summary>
        /// Console check of an identify reply. It takes the second carriage-return-separated
        /// segment, recomputes a parity string from its first 12 characters with
        /// Extentions.CalculateParity(12, …) and compares the result with the whole segment.
        /// Skip(1).First() throws when the reply has no second segment, and Substring throws when
        /// that segment is shorter than 12 characters.
        /// </summary>
        private void NewThing()
        {
            var idMsg = S3LIdentify();

            Console.WriteLine("Identity: {0}", idMsg);

            var parity = idMsg
                .Split(new char[] { '\r' })
                .ToList()
                .Skip(1)
                .First();

            var idMsgNoPInfo = parity.Substring(0, 12);

            Console.WriteLine("check: {0}", parity);
            Console.WriteLine("checkNoParidyInfo: {0}", idMsgNoPInfo);

            var realParity = Extentions.CalculateParity(12, idMsgNoPInfo);
            Console.WriteLine("calcdP: {0}", realParity);

            var comm = "$#";
            int ctn = 0x64;

            // On a mismatch, it sends comm followed by each digit 0–9 and a carriage return,
            // printing every reply. When a reply is longer than its command, that digit is
            // appended to comm, so later probes in the same pass carry the longer prefix.
            if (!parity.Equals(realParity))
            {
                var ok = false;

                Console.WriteLine("P mismatch, not valid");

                while (ok == false)
                {

                    for (int i = 0; i < 10; i++)
                    {
                        var s = string.Format("{0}{1}\r", comm, i);
                        var sR = Send(s);

                        PrintS3LMessage(sR);

                        if (sR.RxData.Count() > sR.TxCmd.Count())
                        {
                            if (string.IsNullOrEmpty(comm))
                            {
                                comm += s;
                            }
                            else
                            {
                                comm += i;
                            }
                        }

                    }

                    ctn++;

                    if (ctn == 100) { return; }
                }


                return;
            }

            Console.WriteLine("Match, valid identity.");
        }

        private void NewThing2()
        {
            var idMsg = S3LIdentifyEx();
        }

        /// <summary>
        /// Splits the float into four bytes in machine byte order, writes byte i to address i of
        /// the channel's block, then saves once. For example, 1.0f on a little-endian machine gives
        /// 00 00 80 3F, so for channel One 0x30←00, 0x31←00, 0x32←80 and 0x33←3F. A channel outside
        /// the switch writes nothing but still calls SaveEEprom.
        /// </summary>
        private void WriteCustomCellConstant(float value, CustomChannel customChannel)
        {
            byte[] bb = BitConverter.GetBytes(value);
            var cellConstant1 = new byte[] { 0x30, 0x31, 0x32, 0x33 };
            var cellConstant2 = new byte[] { 0x34, 0x35, 0x36, 0x37 };

            switch (customChannel)
            {
                case CustomChannel.One:
                    for (int i = 0; i < cellConstant1.Count(); i++) { WriteEEprom(cellConstant1[i], bb[i]); }
                    break;
                case CustomChannel.Two:
                    for (int i = 0; i < cellConstant2.Count(); i++) { WriteEEprom(cellConstant2[i], bb[i]); }
                    break;
                default:
                    break;
            }

            SaveEEprom();
        }

        /// <summary>
        /// Uses the same byte layout as WriteCustomCellConstant, on addresses 0x38–0x3B for channel
        /// One and 0x3C–0x3F for channel Two. ReadTemperatureOffsets rebuilds the float from these
        /// addresses in the same order.
        /// </summary>
        private void WriteCustomTemperatureOffset(float value, CustomChannel customChannel)
        {
            byte[] bb = BitConverter.GetBytes(value);

            var temperatureOffset1 = new byte[] { 0x38, 0x39, 0x3A, 0x3B };
            var temperatureOffset2 = new byte[] { 0x3C, 0x3D, 0x3E, 0x3F };

            switch (customChannel)
            {
                case CustomChannel.One:
                    for (int i = 0; i < temperatureOffset1.Count(); i++) { WriteEEprom(temperatureOffset1[i], bb[i]); }
                    break;
                case CustomChannel.Two:
                    for (int i = 0; i < temperatureOffset2.Count(); i++) { WriteEEprom(temperatureOffset2[i], bb[i]); }
                    break;
                default:
                    break;
            }

            SaveEEprom();
        }

        /// <summary>
        /// Retry policy for single-byte EEPROM reads. Count reaches retryTimes on the third bad
        /// reply, so a byte gets at most three reads with 200 ms between them (400 ms of waiting)
        /// before InvalidOperationException is thrown.
        /// </summary>
        readonly int retryWait = 200;
        readonly int retryTimes = 3;

        /// <summary>
        /// Reads the channel's four temperature offset addresses in ascending order, retrying each
        /// until its reply is 6 bytes long. Byte index 5 of each reply is taken as the stored byte.
        /// ToSingle on those four bytes reverses the GetBytes split, e.g. replies ending 00, 00,
        /// 80, 3F give 1.0f on a little-endian machine.
        /// </summary>
        private float ReadTemperatureOffsets(CustomChannel customChannel)
        {
            var temperatureOffset1 = new byte[] { 0x38, 0x39, 0x3A, 0x3B };
            var temperatureOffset2 = new byte[] { 0x3C, 0x3D, 0x3E, 0x3F };

            var responses = new List<S3LMessage>();
            byte[] offset;

            switch (customChannel)
            {
                case CustomChannel.One:
                    foreach (var item in temperatureOffset1)
                    {
                        var count = 0;
                        var message = ReadEEprom(item);

                        while (message.RxData.Length != 6)
                        {
                            count++;
                            if (count == retryTimes) { throw new InvalidOperationException(string.Format("Could not read from {0}", item.ToString())); }
                            logger.Debug("Invalid response, retry");
                            Thread.Sleep(retryWait);
                            message = ReadEEprom(item);
                        }

                        responses.Add(message);
                    }
                    break;
                case CustomChannel.Two:
                    foreach (var item in temperatureOffset2)
                    {
                        var count = 0;
                        var message = ReadEEprom(item);

                        while (message.RxData.Length != 6)
                        {
                            count++;
                            if (count == retryTimes) { throw new InvalidOperationException(string.Format("Could not read from {0}", item.ToString())); }
                            logger.Debug("Invalid response, retry");
                            Thread.Sleep(retryWait);
                            message = ReadEEprom(item);
                        }

                        responses.Add(message);
                    }
                    break;

                default:
                    break;
            }

            // Diagnostic path: lists every reply as hex on its own line in the exception message,
            // and logs byte index 3 of the first reply at Debug.
            if (responses.Any(x => x.RxData.Length != 6))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine();
                foreach (var item in responses)
                {
                    sb.AppendLine(string.Format(BitConverter.ToString(item.RxData)));
                }

                logger.Debug("Addres0: {0}", string.Format("0x{0}", BitConverter.ToString(new byte[] { responses[0].RxData[3] })));

                throw new InvalidOperationException(string.Format("Invalid response from device: TemperatureOffset{0}{1}", Environment.NewLine, sb.ToString()));
            }

            // Order matters here: responses[0] comes from the lowest address and becomes byte 0 of
            // the float, matching the write order.
            offset = new byte[] {
                responses[0].RxData[5],
                responses[1].RxData[5],
                responses[2].RxData[5],
                responses[3].RxData[5]
            };

            logger.Debug("Temperature Offset channel {0}: {1}", customChannel, BitConverter.ToSingle(offset, 0));
            return BitConverter.ToSingle(offset, 0);
        }

        /// <summary>
        /// Uses the same read, retry and reassembly as ReadTemperatureOffsets, on cell constant
        /// blocks 0x30–0x33 and 0x34–0x37, so it returns what WriteCustomCellConstant stored for
        /// that channel.
        /// </summary>
        private float ReadCellConstants(CustomChannel customChannel)
        {
            var cellConstant1 = new byte[] { 0x30, 0x31, 0x32, 0x33 };
            var cellConstant2 = new byte[] { 0x34, 0x35, 0x36, 0x37 };

            var responses = new List<S3LMessage>();
            byte[] constant;

            switch (customChannel)
            {
                case CustomChannel.One:
                    foreach (var item in cellConstant1)
                    {
                        var count = 0;
                        var message = ReadEEprom(item);

                        while (message.RxData.Length != 6)
                        {
                            count++;
                            if (count == retryTimes) { throw new InvalidOperationException(string.Format("Could not read from {0}", item.ToString())); }
                            logger.Debug("Invalid response, retry");
                            Thread.Sleep(retryWait);
                            message = ReadEEprom(item);
                        }

                        responses.Add(message);
                    }
                    break;
                case CustomChannel.Two:
                    foreach (var item in cellConstant2)
                    {
                        var count = 0;
                        var message = ReadEEprom(item);

                        while (message.RxData.Length != 6)
                        {
                            count++;
                            if (count == retryTimes) { throw new InvalidOperationException(string.Format("Could not read from {0}", item.ToString())); }
                            logger.Debug("Invalid response, retry");
                            Thread.Sleep(retryWait);
                            message = ReadEEprom(item);
                        }

                        responses.Add(message);
                    }
                    break;

                default:
                    break;
            }

            if (responses.Any(x => x.RxData.Length != 6))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine();
                foreach (var item in responses)
                {
                    sb.AppendLine(string.Format(BitConverter.ToString(item.RxData)));
                }

                logger.Debug("Addres0: {0}", string.Format("0x{0}", BitConverter.ToString(new byte[] { responses[0].RxData[3] })));

                throw new InvalidOperationException(string.Format("Invalid response from device: CellConstant{0}{1}", Environment.NewLine, sb.ToString()));
            }

            constant = new byte[] {
                responses[0].RxData[5],
                responses[1].RxData[5],
                responses[2].RxData[5],
                responses[3].RxData[5]
            };

            logger.Debug("Cell Constant channel {0}: {1}", customChannel, BitConverter.ToSingle(constant, 0));
            return BitConverter.ToSingle(constant, 0);
        }

        private float ReadCellConstants()
        {
            return 0;
        }

        /// <summary>
        /// Writes a float to channel One's temperature offset addresses and saves, like
        /// WriteCustomTemperatureOffset with CustomChannel.One. It does not identify the device or
        /// call SetManufacture first.
        /// </summary>
        private void TestWrite(float value)
        {
            byte[] bb = BitConverter.GetBytes(value);
            var temperatureOffset1 = new byte[] { 0x38, 0x39, 0x3A, 0x3B };

            for (int i = 0; i < temperatureOffset1.Count(); i++)
            {
                WriteEEprom(temperatureOffset1[i], bb[i]);
            }
            SaveEEprom();
        }
    }
}
