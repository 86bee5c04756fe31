/*
 * Drives a serial device over a Windows COM port. Candidate ports are found by matching USB vendor
 * and product ids in the registry, each is probed with a short command, and ASCII or raw byte
 * commands are then exchanged with the accepted port. Incoming bytes are pushed by the SerialPort
 * DataReceived handler into the shared rxBufferQ, and each send method drains that queue into an
 * S3LMessage that pairs the sent bytes with the received ones. Send(string) polls the queue until
 * a command-specific completion rule holds or about four seconds pass, while SendWithWait and
 * Send(byte[]) sleep for a fixed time and take whatever has arrived. A port must be set up
 * (SetStandard, SetStandardEX, SetManufacture, Create9900Pipe, or implicitly by Send(string))
 * before the other send methods are used. Identity replies are validated with the two-character
 * XOR checksum built by CalculateParity.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;

namespace TorvaRix.Communications
{
    public class S3LPipe : IDisposable
    {
        #region Fields
        /// <summary>
        /// The single port every send method writes to; each probe attempt in the Create* methods
        /// assigns a fresh instance here, so later sends talk to whichever candidate was last
        /// assigned.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Name of the port accepted by the last successful Create* search; the loop variables of
        /// the same name shadow it, hence this.port there. CreateManufacturePipe builds its port
        /// from this name.
        /// </summary>
        private string port;

        /// <summary>
        /// Send(string) treats the reply as complete after 5 bytes when the message equals this
        /// text exactly.
        /// </summary>
        private const string hello = "Hello";
        /// <summary>
        /// Vendor and product id strings matched against registry device-key names in GetPortByVPid
        /// to pick candidate ports.
        /// </summary>
        private const string VendorId = "0403";
        private const string ProductId = "6001";
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private string rx = String.Empty;
        /// <summary>
        /// Milliseconds slept between identity retries in S3LIdentifyEx.
        /// </summary>
        private int retryWait = 200;
        /// <summary>
        /// Retry limit compared against the local counter of the same name in S3LIdentifyEx.
        /// </summary>
        private int retryTimes = 3;
        /// <summary>
        /// Filled by serialPort_DataReceived on the port's event thread and drained by the send
        /// methods on the caller's thread, which is why a ConcurrentQueue is used. Send(string)
        /// swaps in a new instance, and the handler enqueues into whatever instance the field holds
        /// at that moment.
        /// </summary>
        private ConcurrentQueue<byte> rxBufferQ = new ConcurrentQueue<byte>();
        /// <summary>
        /// Fixed wait in milliseconds for each probe reply in S3LIdentifyEx.
        /// </summary>
        private int idSleep = 250;

        #endregion

        #region Ctors
        /// <summary>
        /// Neither mode opens a port here; a port is found later by SetStandard, SetStandardEX,
        /// SetManufacture, Create9900Pipe or the first Send(string).
        /// </summary>
        public S3LPipe(Mode mode)
        {
            EnumerateSerialPorts();

            switch (mode)
            {
                case Mode.Standard:
                    CreateStandardPipe();
                    break;
                case Mode.Manufacture:
                    break;
                default:
                    break;
            }

            // Guarded because serialPort is assigned only by the pipe-creation methods, each of
            // which attaches its own handlers.
            if (serialPort != null)
            {
                serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            }
        }

        /// <summary>
        /// Leaves serialPort null. Send(string), S3LIdentifyNew and S3LIdentifyEx create a port on
        /// demand; SendWithWait, Send(byte[]) and ClosePipe need one to be set up first.
        /// </summary>
        public S3LPipe()
        { }
        #endregion

        /// <summary>
        /// Writes value 0 to register 10024 and reports whether the device answered OK. The frame
        /// is the comma-terminated command, then two checksum characters from CalculateParityOnly
        /// over the whole command, then CR. For example, the command part "$=&gt;w10024,userkey,0,"
        /// is 20 characters long, so all 20 bytes feed the XOR.
        /// </summary>
        private bool S3LResetExtMeasType()
        {
            int registerAddress = 10024;
            int registerValue = 0;

            string command = string.Format("$=>w{0},userkey,{1},", registerAddress, registerValue);
            string parity = CalculateParityOnly(command.Length, command);
            string fullCommand = string.Format("{0}{1}\r", command, parity);

            S3LMessage response = SendWithWait(fullCommand, 100);

            // SendWithWait returns every byte received within 100 ms, so any copy of the sent
            // frame and all CRs are removed before the comparison; any other leftover text makes
            // the result false.
            string reply = Encoding.ASCII.GetString(response.RxData).Replace(fullCommand, "").Replace("\r", "").Trim();

            if (!reply.Equals("OK", StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// XORs the first fixedLength bytes of message and returns only the two checksum
        /// characters, low nybble first. A shorter message is zero-padded, which leaves the XOR
        /// unchanged. fixedLength must be at least 1 and no less than message.Length, or the array
        /// indexing throws. Example: "AB" gives 0x41 ^ 0x42 = 0x03; the low nybble 3 | 0x40 is 'C'
        /// and the high nybble 0 | 0x40 is '@', so the result is "C@".
        /// </summary>
        public static string CalculateParityOnly(int fixedLength, string message)
        {
            String tempString = message;

            Byte[] asciiBytes = new byte[fixedLength];
            Byte[] returnBytes = new byte[fixedLength + 2]; // New array to accomodate checksum characters

            for (int i = 0; i < tempString.Length; i++)
            {
                asciiBytes[i] = (byte)tempString[i];
            }

            // Calculate XOR Checksum
            Byte csum;
            csum = asciiBytes[0];
            int loops = fixedLength - 1;
            int k = 1;
            while (loops > 0)
            {
                csum = (byte)(csum ^ (asciiBytes[k]));
                k++;
                loops = loops - 1;
            }

            // Separate high and low nybbles of csum then increment by 64
            // and AND with 127 to ensure sum bytes are valid ASCII
            float x = (csum & 0xf) | 0x40;
            // ORing each nybble with 0x40 maps 0..15 onto '@'..'O' (0x40..0x4F), so both checksum
            // characters are printable and fit in 7 data bits.
            float y = (((csum >> 4) & 0xf) | 0x40);

            // Copy message bytes back to new bytes array
            for (int i = 0; i < asciiBytes.Count(); i++)
            {
                returnBytes[i] = asciiBytes[i];
            }

            // Only these two characters are returned; the caller appends them to the command
            // itself.
            byte[] otherReturnBytes = new byte[2];
            otherReturnBytes[0] = (byte)x;
            otherReturnBytes[1] = (byte)y;

            return Encoding.ASCII.GetString(otherReturnBytes);
        }

        /// <summary>
        /// Writes message and polls rxBufferQ every 20 ms until a completion rule for that command
        /// holds, then returns the received bytes. After 200 polls (about 4 s) it prints what
        /// arrived and throws S3LMessageTimeoutException. On first use it creates a port through
        /// CreatePipeEx.
        /// </summary>
        public S3LMessage Send(string message)
        {
            bool messageCompleted = false;
            string rxMessage = string.Empty;

            if (serialPort == null)
            {
                CreatePipeEx();
            }

            if (!serialPort.IsOpen)
            {
                serialPort.Open();
            }

            Thread.Sleep(10); // Give the port some time to open

            serialPort.Write(message);

            // A fresh queue drops leftover bytes from earlier exchanges, so the rules below count
            // only this reply; the DataReceived handler starts filling the new instance at its
            // next enqueue.
            rxBufferQ = new ConcurrentQueue<byte>();

            int cnt = 0;

            while (!messageCompleted)
            {
                // Timeout
                cnt++;

                // cnt increments before the test, so the throw comes on the 201st pass, after 200
                // sleeps of 20 ms.
                if (cnt > 200)
                {
                    byte element;
                    byte[] x = new byte[rxBufferQ.Count];

                    int i = 0;

                    while (rxBufferQ.TryDequeue(out element))
                    {
                        x[i] = element;
                        i++;
                    }

                    // CRs are shown as <> so that a partial multi-line reply stays on one console
                    // line.
                    Console.WriteLine(Encoding.ASCII.GetString(x).Replace("\r","<>"));
                    throw new S3LMessageTimeoutException("S3LMessage Timeout");
                }

                // The checks below run in this order on each poll, and the first one that holds
                // ends the wait. A bare CR CR completes on any 2 bytes, and "Hello" completes on
                // 5.
                if (message == string.Format("{0}{0}", "\r") && rxBufferQ.Count >= 2)
                {
                    return CreateMessageFromBuffer(message);
                }

                if (message == hello && rxBufferQ.Count >= 5)
                {
                    return CreateMessageFromBuffer(message);
                }

                // The identify command "$#" plus CR completes at exactly 17 bytes. If two CRs are
                // seen before that, the generic two-CR rule further down returns it instead.
                if (message == string.Format("{0}{1}", "$#", "\r") && rxBufferQ.Count == 17)
                {
                    return CreateMessageFromBuffer(message);
                }

                // Commands starting with "$?" finish on the first poll that sees exactly one CR
                // (byte 13) in the queue.
                if (message.StartsWith("$?"))
                {
                    if (rxBufferQ.Where(x => x == 13).Count() == 1)
                    {
                        return CreateMessageFromBuffer(message);
                    }
                }

                // For commands ending in LF, any CR finishes the reply. Every queued byte is
                // taken, and each CR position is left as a zero byte, so the array length equals
                // the number of bytes dequeued.
                if (message.EndsWith("\n"))
                {
                    int count = 0;
                    if (rxBufferQ.Where(x => x == 13).Count() > 0)
                    {
                        byte[] myq = new byte[rxBufferQ.Count];
                        byte element;

                        int i = 0;

                        while (rxBufferQ.TryDequeue(out element))
                        {
                            if (element != 13)
                            {
                                myq[i] = element;
                            }
                            else
                            {
                                count++;
                            }

                            i++;
                        }

                        return new S3LMessage(Encoding.ASCII.GetBytes(message), myq);
                    }
                }
                else
                {
                    // Other commands finish once exactly two CRs are queued, and bytes are taken
                    // up to and including the second CR. The array is sized to the whole queue, so
                    // any bytes after that CR stay queued for the next call and the matching tail
                    // of the array stays zero.
                    int count = 0;

                    if (rxBufferQ.Where(x => x.ToString() == "13").Count() == 2)
                    {
                        byte[] myq = new byte[rxBufferQ.Count];
                        byte element;

                        int i = 0;

                        while (rxBufferQ.TryDequeue(out element))
                        {
                            if (element == 13)
                            {
                                count++;
                            }

                            myq[i] = element;
                            i++;

                            if (count == 2)
                            {
                                break;
                            }
                        }

                        return new S3LMessage(Encoding.ASCII.GetBytes(message), myq);
                    }
                }

                // Polling interval; together with the 200-pass limit it sets the roughly 4 s
                // timeout.
                Thread.Sleep(20);
            }

            byte[] x2 = new byte[rxBufferQ.Count];

            int k = 0;
            byte data;
            while (rxBufferQ.TryDequeue(out data))
            {
                x2[k] = data;
                k++;
            }

            logger.Debug("S3lMessageTimeout: Rx buffer length: {0}, Rx buffer contents: {1}", rxBufferQ.Count, Encoding.ASCII.GetString(x2).Replace("\r", "<>"));
            throw new S3LMessageTimeoutException("S3LMessage Timeout");
        }

        /// <summary>
        /// Writes a raw byte frame, waits until the driver's output buffer is empty, then sleeps a
        /// fixed 350 ms and returns whatever the queue holds. Unlike Send(string), it neither
        /// creates a port nor resets rxBufferQ, so bytes left from an earlier exchange are included
        /// in the reply.
        /// </summary>
        public S3LMessage Send(byte[] message)
        {
            string rxMessage = string.Empty;

            if (!serialPort.IsOpen)
            {
                serialPort.Open();
            }

            int headerCount = 0;

            Thread.Sleep(10);

            serialPort.Write(message, 0, message.Length);

            serialPort.BaseStream.Flush();

            // BytesToWrite counts bytes still in the driver's output buffer. Polling it every 10
            // ms keeps the 350 ms reply window from starting before the frame has left.
            while(serialPort.BytesToWrite > 0)
            {
                Thread.Sleep(10);
                logger.Debug("I was sleeping with bytes to write.");
            }

            Thread.Sleep(350);

            byte[] data = new byte[rxBufferQ.Count];
            byte elm;
            var idx = 0;

            while (rxBufferQ.TryDequeue(out elm))
            {
                if (elm == 13)
                {
                    headerCount++;
                }

                data[idx] = elm;

                idx++;
            }

            return new S3LMessage(message, data);
        }

        /// <summary>
        /// Reruns port discovery through CreatePipe and switches to 7-bit odd framing. It then
        /// sends a bare CR CR and logs the reply received within 500 ms; that send reopens the port
        /// which SetStandard left closed.
        /// </summary>
        public void S3LStateMachineReset()
        {
            SetStandard();
            S3LMessage response = SendWithWait(string.Format("{0}{0}", "\r"), 500);
            logger.Trace(response.ToHexAndASCII());
        }

        /// <summary>
        /// Writes command, flushes, sleeps wait milliseconds and returns every byte queued by then
        /// through CreateMessageFromBuffer. There is no completion check and the queue is not
        /// reset, so a late reply spills into the next call's result and earlier leftovers appear
        /// in this one. serialPort must already exist.
        /// </summary>
        public S3LMessage SendWithWait(string command, int wait)
        {
            if (!serialPort.IsOpen)
            {
                serialPort.Open();
            }

            Thread.Sleep(10); // give port a moment to open

            serialPort.Write(command);
            serialPort.BaseStream.Flush();
            Thread.Sleep(wait);

            return CreateMessageFromBuffer(command);
        }

        /// <summary>
        /// Uses the polling Send, so the reply ends at 17 bytes or two CRs, whichever is seen
        /// first, or the call throws after about 4 s. The raw reply text is returned unparsed.
        /// </summary>
        public string S3LIdentify()
        {
            S3LMessage response = Send(string.Format("{0}{1}", "$#", "\r"));
            logger.Trace(response.ToHexAndASCII());
            Console.WriteLine("RxMesage: {0}", Encoding.ASCII.GetString(response.RxData));
            return Encoding.ASCII.GetString(response.RxData);
        }

        /// <summary>
        /// Sends the same request as S3LIdentify but with a fixed 500 ms wait instead of completion
        /// rules, so it never times out and may return a partial or empty reply. It creates the
        /// port through CreatePipeEx if none exists.
        /// </summary>
        public string S3LIdentifyNew()
        {
            if (serialPort == null)
            {
                CreatePipeEx();
            }

            if (!serialPort.IsOpen)
            {
                serialPort.Open();
            }

            Thread.Sleep(10);

            S3LMessage response = SendWithWait(string.Format("{0}{1}", "$#", "\r"), 500);
            logger.Trace(response.ToHexAndASCII());
            Console.WriteLine("RxMesage: {0}", Encoding.ASCII.GetString(response.RxData));
            return Encoding.ASCII.GetString(response.RxData);
        }

        /// <summary>
        /// The reply collected during the 600 ms wait is drained and discarded.
        /// </summary>
        public void S3LReset()
        {
            SendWithWait(string.Format("{0}{1}", "$!RST", "\r"), 600);
        }

        /// <summary>
        /// Sends a six-byte raw frame with the address at position 3, the value at position 4 and a
        /// trailing CR; the reply read by Send(byte[]) is dropped.
        /// </summary>
        public void WriteEEprom(byte address, byte value)
        {
            byte[] message = new byte[] { 0xA4, 0xB6, 0xA5, address, value, 0x0D }; //Format is address then val
            Send(message);
        }

        /// <summary>
        /// Uses the same frame layout without a value byte. The returned reply holds whatever
        /// arrived within the 350 ms window of Send(byte[]).
        /// </summary>
        public S3LMessage ReadEEprom(byte address)
        {
            return Send(new byte[] { 0xA4, 0x37, 0xA5, address, 0x0D });
        }

        /// <summary>
        /// Sends a four-byte frame with no address and returns the response for the caller to
        /// check.
        /// </summary>
        public S3LMessage SaveEEprom()
        {
            logger.Debug("SaveEEprom");
            return Send(new byte[] { 0xA4, 0x38, 0xA5, 0x0D });
        }

        /// <summary>
        /// Resets the device, requests its identity and checks the identity's two checksum
        /// characters. If they do not match, it probes numbered identity commands to find the
        /// sensor that answers. It returns the 14-character checksummed identity, or throws
        /// ArgumentException when no probe is answered and InvalidOperationException when answers
        /// never validate.
        /// </summary>
        public string S3LIdentifyEx()
        {
            // SetStandardEX runs a full port search, so it serves both for first use and for a
            // port that was closed.
            if (serialPort == null || !serialPort.IsOpen)
            {
                SetStandardEX();
            }

            int retryTimes = 0;

            // Unlike S3LReset, no CR is appended to this reset; SendWithWait drains its reply,
            // which is then ignored.
            SendWithWait("!RST", 500);

            S3LMessage response = SendWithWait(string.Format("{0}{1}", "$#", "\r"), 1000);

            //Logic to handle dual S3L cartridge where response would be echoed TX
            while (response.RxData == response.TxCmd)
            {
                retryTimes++;

                if (retryTimes == this.retryTimes)
                {
                    throw new InvalidOperationException(string.Format("Could not identify the device."));
                }

                logger.Debug("Invalid response, retry");
                Thread.Sleep(retryWait);
                response = SendWithWait(string.Format("{0}{1}", "$#", "\r"), idSleep);
            }

            string identity = Encoding.ASCII.GetString(response.RxData);
            logger.Debug("Identity: {0}", identity);

            // The reply is split on CR and the second piece is taken as the checksummed identity
            // line. A reply with no CR makes First() throw InvalidOperationException, and a line
            // shorter than 12 characters makes Substring throw.
            string parity = identity.Split('\r').ToList().Skip(1).First();
            string checkNoParidyInfo = string.IsNullOrEmpty(parity) ? "" : parity.Substring(0, 12);

            Console.WriteLine("check: {0}", parity);
            Console.WriteLine("checkNoParidyInfo: {0}", checkNoParidyInfo);

            // CalculateParity pads to 12 bytes and appends the two checksum characters, so a valid
            // line equals its first 12 characters plus the computed pair. For a 14-character line,
            // calcdP matches only when the last two characters equal the XOR of the first 12,
            // split into nybbles.
            string calcdP = CalculateParity(12, checkNoParidyInfo);
            Console.WriteLine("calcdP: {0}", calcdP);

            // id collects the command prefix plus every digit that drew an answer, for example
            // "$#" and then "$#3" once digit 3 answers.
            var id = "$#";
            var foundSensor = false;

            if (!parity.Equals(calcdP))
            {
                bool identified = false;
                Console.WriteLine("P mismatch, not valid");

                // The inner for loop either returns, throws, or falls through to the throw below,
                // so this loop body runs once.
                while (!identified)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        // The probe frame is the current prefix, one digit and CR; with id "$#3"
                        // and i = 5 it is "$#35" plus CR.
                        var toTx = string.Format("{0}{1}\r", id, i);

                        var response2 = SendWithWait(toTx, idSleep);
                        // An answer is recognised only by length: more bytes received than were
                        // sent.
                        if (response2.RxData.Count() > response2.TxCmd.Count())
                        {
                            foundSensor = true;

                            if (String.IsNullOrEmpty(id))
                            {
                                id = id + toTx;
                            }
                            else
                            {
                                id = id + i.ToString();
                            }

                            // Resetting i keeps the for loop scanning digits at the next level of
                            // the id instead of letting it end.
                            i = 0;

                            // get identity
                            string newIden = Encoding.ASCII.GetString(response2.RxData).Replace(id, "");
                            // Once the current id text and all CRs are removed from the reply, the
                            // candidate identity remains. Its first 12 characters are checksummed,
                            // and it is accepted only when it equals those 12 characters plus the
                            // computed pair.
                            newIden = newIden.Replace("\r", "");

                            checkNoParidyInfo = newIden.Substring(0, 12);
                            calcdP = CalculateParity(12, checkNoParidyInfo);

                            Console.WriteLine("toIdentify: {0}, checkNoParidyInfo: {1}, calcdP: {2}", newIden, checkNoParidyInfo, calcdP);

                            if (newIden.Equals(calcdP))
                            {
                                identified = true;
                                return calcdP;
                            }
                        }

                        // Reaching the last digit with no answer at any level means nothing
                        // responded to the probes.
                        if ((i == 9) && (!foundSensor))
                        {
                            Console.WriteLine("No sensor found.");
                            throw new ArgumentException("No Sensor found.");
                        }
                    }

                    // A sensor answered during the pass, but no checksum matched.
                    throw new InvalidOperationException(string.Format("Could not identify the device."));
                }
            }
            else
            {
                logger.Debug("Match, valid identity.");
            }

            // The returned value is the recomputed line, which equals the received identity line
            // when the checksum matched.
            return calcdP;
        }

        /// <summary>
        /// Copies message into a fixedLength buffer (zero-padded), XORs the first 12 bytes, and
        /// returns the buffer followed by the two checksum characters, low nybble first, as a
        /// string of fixedLength + 2 characters. The XOR always covers 12 bytes, so fixedLength
        /// must be at least 12, and message may be no longer than fixedLength. Example: a
        /// 12-character text whose XOR is 0x5A gets the suffix 'J' (0x0A | 0x40) then 'E' (0x05 |
        /// 0x40).
        /// </summary>
        public static string CalculateParity(int fixedLength, string message)
        {
            String tempString = message;

            Byte[] asciiBytes = new byte[fixedLength];
            Byte[] returnBytes = new byte[fixedLength + 2]; // New array to accomodate checksum characters

            // Fill bytes with 0 padding, then add message
            for (int i = 0; i < tempString.Length; i++)
            {
                asciiBytes[i] = (byte)tempString[i];
            }

            // Calculate XOR Checksum
            Byte csum;
            csum = asciiBytes[0];
            // The first byte plus eleven more XOR steps make twelve bytes in all.
            int loops = 11;
            int k = 1;
            while (loops > 0)
            {
                csum = (byte)(csum ^ (asciiBytes[k]));
                k++;
                loops = loops - 1;
            }

            // Separate high and low nybbles of csum then increment by 64
            // and AND with 127 to ensure sum bytes are valid ASCII
            float x = (csum & 0xf) | 0x40;
            float y = (((csum >> 4) & 0xf) | 0x40);

            // Copy message bytes back to new bytes array
            for (int i = 0; i < asciiBytes.Count(); i++)
            {
                returnBytes[i] = asciiBytes[i];
            }

            // Concatenate two sum bytes to the return bytes
            returnBytes[fixedLength] = (byte)x;
            // The checksum characters go after the padded text, so a message shorter than
            // fixedLength keeps its NUL padding inside the result.
            returnBytes[fixedLength + 1] = (byte)y;

            // Encode the whole damned thing in ASCII
            return Encoding.ASCII.GetString(returnBytes);
        }

        /// <summary>
        /// Hex is printed dash-separated (bytes 0x24 0x23 appear as "24-23"), next to the ASCII
        /// text with CRs removed.
        /// </summary>
        public static void PrintS3LMessage(S3LMessage message)
        {
            Console.WriteLine("S3lMessage{0}TX: {1} TXASCII: {2}{0}RX: {3} RXASCII: {4}",
                Environment.NewLine, BitConverter.ToString(message.TxCmd),
                Encoding.ASCII.GetString(message.TxCmd).Replace("\r", ""),
                BitConverter.ToString(message.RxData),
                Encoding.ASCII.GetString(message.RxData).Replace("\r", ""));
        }

        /// <summary>
        /// Requires a port to exist; the instance is kept, so a later send can reopen it.
        /// </summary>
        public void ClosePipe()
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
        }

        /// <summary>
        /// Tolerates a port that was never created.
        /// </summary>
        public void Dispose()
        {
            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                    serialPort.Dispose();
                }
            }
        }

        /// <summary>
        /// Searches the candidate ports for one that answers "$0,0" plus CR with exactly 7 bytes.
        /// It uses 9600 baud, 7 data bits, odd parity, two stop bits, no handshake and RTS/DTR
        /// raised. Candidates are the system's COM ports that also appear under the vendor and
        /// product ids in the registry. It returns at once if a port is already open, and throws
        /// InvalidOperationException when the system has no COM ports or no candidate is accepted.
        /// </summary>
        public void Create9900Pipe()
        {
            logger.Trace("Create9900Pipe()");
            List<string> comPorts = EnumerateSerialPorts();
            List<string> comPortsFTDI = GetPortByVPid(VendorId, ProductId);

            List<string> tmpPorts = new List<string>();

            foreach (string port in comPorts)
            {
                logger.Debug("Found port: {0}", port);

                if (comPortsFTDI.Contains(port))
                {
                    tmpPorts.Add(port);
                }
            }

            // This check counts all system ports, not the filtered list; an empty candidate list
            // falls through to the "No S3L port found" throw instead.
            if (comPorts.Count == 0)
            {
                throw new InvalidOperationException("No serial ports found");
            }

            // An already open port is kept as it is, although the ports were still enumerated
            // above.
            if (serialPort != null && serialPort.IsOpen)
            {
                return;
            }

            bool success = false;

            foreach (string port in tmpPorts)
            {
                try
                {
                    logger.Debug("Attempting com on port: {0}", port);

                    // Each attempt assigns a new instance to the shared field, so the Send below
                    // talks to this candidate.
                    serialPort = new SerialPort(port);
                    serialPort.BaudRate = 9600;
                    serialPort.ReadTimeout = 800;

                    serialPort.RtsEnable = true;
                    serialPort.DtrEnable = true;

                    serialPort.Parity = Parity.Odd;
                    serialPort.DataBits = 7;
                    serialPort.StopBits = StopBits.Two;
                    serialPort.Handshake = Handshake.None;
                    serialPort.ParityReplace = 0x00;

                    serialPort.RtsEnable = true;
                    serialPort.DtrEnable = true;

                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged += new SerialPinChangedEventHandler(serialPort_PinChanged);

                    // Send(string) applies its generic two-CR rule to this probe, or times out
                    // after about 4 s, which the catch below treats as a rejected port.
                    S3LMessage command = Send("$0,0\r");

                    if (command.RxData.Length == 7)
                    {
                        logger.Debug("S3L port found: {0}", port);

                        this.port = port;
                        success = true;
                        break;
                    }

                    // A port that answered with any other length is released before the next
                    // candidate is tried.
                    if (serialPort != null && serialPort.IsOpen)
                    {
                        serialPort.Close();
                        serialPort.Dispose();
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Detaching the handlers from the failed instance stops it feeding rxBufferQ;
                    // the same cleanup follows each caught failure type.
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (InvalidOperationException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (IOException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (S3LMessageTimeoutException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
            }

            // Reached when no candidate was accepted, including when the registry listed none of
            // the system ports.
            if (!success)
            {
                throw new InvalidOperationException("No S3L port found");
            }
        }

        /// <summary>
        /// Finds a port with CreatePipe, then closes it and sets 7 data bits with odd parity; the
        /// next send reopens it with these settings.
        /// </summary>
        public void SetStandard()
        {
            CreatePipe();
            serialPort.Close();
            serialPort.Parity = Parity.Odd;
            serialPort.DataBits = 7;
        }

        /// <summary>
        /// Same as SetStandard, but discovery goes through CreatePipeDO.
        /// </summary>
        public void SetStandardEX()
        {
            CreatePipeDO();
            serialPort.Close();
            serialPort.Parity = Parity.Odd;
            serialPort.DataBits = 7;
        }

        /// <summary>
        /// When CreatePipe probes, it still does so in 7-bit odd framing; only afterwards is the
        /// closed port switched to 8 data bits without parity for its next open.
        /// </summary>
        public void SetManufacture()
        {
            CreatePipe();
            serialPort.Close();
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
        }

        /// <summary>
        /// Names come from SerialPort.GetPortNames, so the list is empty when the system has no COM
        /// ports.
        /// </summary>
        private List<string> EnumerateSerialPorts()
        {
            logger.Debug("EnumerateSerialPorts...");

            return SerialPort.GetPortNames().ToList();
        }

        private void CreateStandardPipe()
        {
        }

        /// <summary>
        /// Probes each candidate at 9600 baud, 7 data bits, odd parity and two stop bits: first a
        /// CR CR, then "$&gt;" with no CR, each given 1 s. A reply longer than 3 bytes accepts the
        /// port. SendWithWait does not reset the queue, so bytes from the CR CR exchange that
        /// arrive after its window also count toward that length.
        /// </summary>
        private void CreatePipe()
        {
            List<string> comPorts = EnumerateSerialPorts();
            List<string> comPortsFTDI = GetPortByVPid(VendorId, ProductId);

            List<string> tmpPorts = new List<string>();

            foreach (string port in comPorts)
            {
                logger.Debug("Found port: {0}", port);

                if (comPortsFTDI.Contains(port))
                {
                    tmpPorts.Add(port);
                }
            }

            if (comPorts.Count == 0)
            {
                throw new InvalidOperationException("No serial ports found");
            }

            if (serialPort != null && serialPort.IsOpen)
            {
                return;
            }

            bool success = false;

            foreach (string port in tmpPorts)
            {
                try
                {
                    logger.Debug("Attempting com on port: {0}", port);

                    serialPort = new SerialPort(port);
                    serialPort.BaudRate = 9600;
                    serialPort.ReadTimeout = 500;
                    serialPort.Parity = Parity.Odd;
                    serialPort.DataBits = 7;
                    serialPort.StopBits = StopBits.Two;
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged += new SerialPinChangedEventHandler(serialPort_PinChanged);

                    SendWithWait(String.Format("{0}{0}", "\r"), 1000);

                    S3LMessage command = SendWithWait("$>", 1000);

                    if (command.RxData.Length > 3)
                    {
                        logger.Debug("S3L port found: {0}", port);

                        this.port = port;
                        success = true;
                        break;

                    }
                    else
                    {
                        // Rejected candidates are closed and disposed before the next attempt.
                        if (serialPort != null && serialPort.IsOpen)
                        {
                            serialPort.Close();
                            serialPort.Dispose();
                        }
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (InvalidOperationException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (IOException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (S3LMessageTimeoutException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
            }

            if (!success)
            {
                throw new InvalidOperationException("No S3L port found");
            }
        }

        /// <summary>
        /// Uses the same candidate search and framing as CreatePipe, but the probe after CR CR is
        /// "$=Ar54" plus CR.
        /// </summary>
        private void CreatePipeDO()
        {
            List<string> comPorts = EnumerateSerialPorts();
            List<string> comPortsFTDI = GetPortByVPid(VendorId, ProductId);

            List<string> tmpPorts = new List<string>();

            foreach (string port in comPorts)
            {
                logger.Debug("Found port: {0}", port);

                if (comPortsFTDI.Contains(port))
                {
                    tmpPorts.Add(port);
                }
            }

            if (comPorts.Count == 0)
            {
                throw new InvalidOperationException("No serial ports found");
            }

            if (serialPort != null && serialPort.IsOpen)
            {
                return;
            }

            bool success = false;

            foreach (string port in tmpPorts)
            {
                try
                {
                    logger.Debug("Attempting com on port: {0}", port);

                    serialPort = new SerialPort(port);
                    serialPort.BaudRate = 9600;
                    serialPort.ReadTimeout = 500;
                    serialPort.Parity = Parity.Odd;
                    serialPort.DataBits = 7;
                    serialPort.StopBits = StopBits.Two;
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged += new SerialPinChangedEventHandler(serialPort_PinChanged);

                    SendWithWait(String.Format("{0}{0}", "\r"), 1000);

                    S3LMessage command = SendWithWait("$=Ar54\r", 1000);

                    if (!command.RxData.Equals(command.TxCmd))
                    {
                        logger.Debug("S3L port found: {0}", port);

                        this.port = port;
                        success = true;
                        break;
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (InvalidOperationException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (IOException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (S3LMessageTimeoutException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
            }

            if (!success)
            {
                throw new InvalidOperationException("No S3L port found");
            }
        }

        /// <summary>
        /// Takes the first candidate port with the standard framing and attaches the handlers
        /// without sending anything, so no device check is made. Constructing a SerialPort does not
        /// open it; the send that follows opens it.
        /// </summary>
        private void CreatePipeEx()
        {
            List<string> comPorts = EnumerateSerialPorts();
            List<string> comPortsFTDI = GetPortByVPid(VendorId, ProductId);

            List<string> tmpPorts = new List<string>();

            foreach (string port in comPorts)
            {
                logger.Debug("Found port: {0}", port);

                if (comPortsFTDI.Contains(port))
                {
                    tmpPorts.Add(port);
                }
            }

            if (comPorts.Count == 0)
            {
                throw new InvalidOperationException("No serial ports found");
            }

            if (serialPort != null && serialPort.IsOpen)
            {
                return;
            }

            bool success = false;

            foreach (string port in tmpPorts)
            {
                try
                {
                    logger.Debug("Attempting com on port: {0}", port);

                    serialPort = new SerialPort(port);
                    serialPort.BaudRate = 9600;
                    serialPort.ReadTimeout = 500;
                    serialPort.Parity = Parity.Odd;
                    serialPort.DataBits = 7;
                    serialPort.StopBits = StopBits.Two;
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged += new SerialPinChangedEventHandler(serialPort_PinChanged);

                    logger.Debug("S3L port found: {0}", port);

                    this.port = port;
                    success = true;
                    break;
                }
                catch (UnauthorizedAccessException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (InvalidOperationException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (IOException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
                catch (S3LMessageTimeoutException ex)
                {
                    logger.Debug(ex);
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(serialPort_ErrorReceived);
                    serialPort.PinChanged -= new SerialPinChangedEventHandler(serialPort_PinChanged);
                }
            }

            if (!success)
            {
                throw new InvalidOperationException("No S3L port found");
            }
        }

        /// <summary>
        /// Walks HKLM\SYSTEM\CurrentControlSet\Enum two levels down to device-id keys. For each key
        /// whose name matches VID_&lt;VID&gt;, one character, then PID_&lt;PID&gt; (or the same
        /// vendor with PID_6015), case-insensitively, it reads PortName from every instance's
        /// Device Parameters subkey. For example, a key named "VID_0403&amp;PID_6001" matches the
        /// default ids and contributes its instances' port names, such as "COM5". A name can appear
        /// more than once; callers only use Contains.
        /// </summary>
        private static List<string> GetPortByVPid(string VID, string PID)
        {
            string pattern = string.Format(@"^VID_{0}.PID_{1}", VID, PID);
            string pattern6015 = string.Format(@"^VID_{0}.PID_6015", VID);

            Regex _rx = new Regex(pattern, RegexOptions.IgnoreCase);
            Regex _rx6015 = new Regex(pattern6015, RegexOptions.IgnoreCase);

            List<string> portNames = new List<string>();

            // Specific Art of String Programming here to unpack it.
            RegistryKey rootUSBKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum");

            foreach (string key in rootUSBKey.GetSubKeyNames())
            {
                RegistryKey portNameKey = rootUSBKey.OpenSubKey(key);

                foreach (string keyName in portNameKey.GetSubKeyNames())
                {
                    // The ^ anchors the match at the start of the key name, so extra text after
                    // the PID digits is allowed.
                    if (_rx.Match(keyName).Success || _rx6015.Match(keyName).Success)
                    {
                        Console.WriteLine("Potential MATCH FOUND");

                        RegistryKey u = portNameKey.OpenSubKey(keyName);
                        // OpenSubKey returns null for a missing subkey, so those branches are
                        // skipped.
                        if (u != null)
                        {
                            foreach (string eqptSub in u.GetSubKeyNames())
                            {
                                RegistryKey y = u.OpenSubKey(eqptSub);
                                if (y != null)
                                {
                                    RegistryKey dparmKey = y.OpenSubKey("Device Parameters");
                                    if (dparmKey != null)
                                    {
                                        string portName = (string)dparmKey.GetValue("PortName");
                                        if (!String.IsNullOrEmpty(portName))
                                        {
                                            Console.WriteLine("Found 0252 Dongle: {0}", portName);
                                            portNames.Add(portName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return portNames;
        }

        #region ToDelete
        /// <summary>
        /// Builds a port from the stored name with 8 data bits, no parity and two stop bits; it
        /// neither opens the port nor attaches handlers.
        /// </summary>
        private void CreateManufacturePipe()
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                return;
            }

            serialPort = new SerialPort(port);
            serialPort.BaudRate = 9600;
            serialPort.ReadTimeout = 500;
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.Two;
        }
        #endregion

        /// <summary>
        /// Drains at most the number of bytes queued when the call starts, so bytes that arrive
        /// during the drain stay for the next reply. It pairs them with the ASCII encoding of
        /// txMessage.
        /// </summary>
        private S3LMessage CreateMessageFromBuffer(string txMessage)
        {
            int i = 0;

            byte[] x = new byte[rxBufferQ.Count];
            byte element;

            while (i < x.Length && rxBufferQ.TryDequeue(out element))
            {
                x[i] = element;
                i++;
            }

            return new S3LMessage(Encoding.ASCII.GetBytes(txMessage), x);
        }

        private void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            logger.Debug("serialPort_ErrorReceived: {0}", e.EventType);
        }

        private void serialPort_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
            logger.Debug("serialPort_PinChanged: {0}", e.EventType);
        }

        /// <summary>
        /// Runs on the SerialPort event thread and moves every available byte into whichever
        /// rxBufferQ instance the field holds at each enqueue. It reads from the serialPort field
        /// rather than from sender, and ReadByte's int result (0..255) is narrowed by
        /// Convert.ToByte.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            logger.Trace("serialPort_DataReceived: {0}", e.EventType);

            while (serialPort.BytesToRead > 0)
            {
                rxBufferQ.Enqueue(Convert.ToByte(serialPort.ReadByte()));
            }
        }

        #region Enums
        /// <summary>
        /// Chooses the constructor path; neither value opens a port there.
        /// </summary>
        public enum Mode
        {
            Standard,
            Manufacture
        }
        #endregion
    }
}
