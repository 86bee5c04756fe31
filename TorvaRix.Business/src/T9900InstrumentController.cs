/*
 * Reads and writes the parameter set of a T9900 device over a pipe, converting between numbered
 * device parameters and the properties of T9900Instrument subclasses. Write validates the item,
 * flattens its attributed properties and relay properties into an id-to-string map, and resets the
 * device to the configured type if it reports a different one. It then sends each id of that
 * type's message set and finishes with a closing command. Read asks the device for its type,
 * requests every id of that type's message set into an XML map, and fills a new instrument of the
 * matching subclass from that map. Both directions save the exchanged values as a timestamped XML
 * file under the local application data folder.
 */
using TorvaRix.Communications;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using TorvaRix.Entities.T9900Relays;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace TorvaRix.Business
{
    /// <summary>
    /// The same parameter-id arithmetic appears in both SetPropertyGeneric and GetPropertyGeneric:
    /// the mapper attribute number plus a relay offset of 0, 12 or 24, with a batch-relay
    /// correction. Read and Write stay consistent only while the two copies match.
    /// </summary>
    class T9900InstrumentController : SlaveController<T9900Instrument>
    {
        /// <summary>
        /// Carries one read pass from RunCommands to CreateFromState and SetPropertyGeneric. It
        /// holds the type the device reported and the XML map of the values it returned.
        /// </summary>
        private class T9900State
        {
            /// <summary>
            /// Set by RunCommands only after every parameter has been read. It has the shape
            /// T9900/Parameters/Parameter, where each Parameter element has an id and a value
            /// attribute, and SetPropertyGeneric queries exactly that path.
            /// </summary>
            public XDocument Parameters { get; set; }
            public T9900Instrument.MSInstrumentType InstrumentType { get; private set; }

            public T9900State(T9900Instrument.MSInstrumentType instrumentType)
            {
                this.InstrumentType = instrumentType;
            }
        }

        /// <summary>
        /// Shared by every instance. Each device request and reply is logged at Warn level, while
        /// method entry is logged at Trace level.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Appended as the last field of the reset commands and of the closing command sent at the
        /// end of Write.
        /// </summary>
        private const string userkey = "userkey";

        /// <summary>
        /// Constructor for T9900InstrumentController
        /// </summary>
        public T9900InstrumentController()
        {
            // Setting the application culture to en-US so we don't have to worry about regional data formats
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
        }

        /// <summary>
        /// Writes the instrument parameters to the T9900
        /// </summary>
        /// <param name="item">T9900Instrument - Data holder</param>
        public override void Write(T9900Instrument item)
        {
            logger.Trace("Write({0})", item);

            // A T9900Instrument object is required for write
            if (item == null)
            {
                // Thrown before the pipe is created, so a null item never causes device traffic.
                throw new ArgumentNullException("T9900Instrument");
            }

            // Validation Check
            List<string> msgErrors = item.ValidateInstrumentParameters();
            // Validation runs before any device traffic, so an invalid item leaves the device
            // untouched. All messages are joined one per line into a single exception.
            if (msgErrors.Count > 0)
            {
                throw new ArgumentException($"Validation Error{Environment.NewLine}{string.Join(Environment.NewLine, msgErrors.ToArray())}");
            }

            // Create the Pipe
            Create9900Pipe();

            // If we are writing a factory reset, send a factory reset command to the device
            if (item.InstrumentType == T9900Instrument.MSInstrumentType.Factory)
            {
                // A factory write sends only this reset, with 0 in place of a type number. It
                // skips parameter mapping, the type check, the map file and the closing command.
                this.SendWithWait("$9,0,userkey\r", 800);
                return;
            }

            // Need to map the parameters first before any write commands could be sent to the device
            var parameters = MapParameters(item);

            // Determine the current instrument type and compare it with the type in the config file
            S3LMessage rsp = this.Send("$1,4\r");
            int currentInstrumentType;
            // The device type is taken from the second CR-separated field of the reply, with NUL
            // characters stripped. For example, a reply of "x\r7\0" parses as 7. If that field is
            // not an integer, the method throws before anything is written.
            if (!int.TryParse(Encoding.ASCII.GetString(rsp.RxData).Split('\r')[1].Replace("\0", ""), out currentInstrumentType))
            {
                throw new ArgumentException("Error reading from the device");
            }

            // If we read the device and it has a different instrument type than we currently have configured,
            // reset the device
            if (currentInstrumentType != (int)item.InstrumentType)
            {
                // The device is switched to the configured type before any values are sent,
                // because the message set that follows is chosen from item.InstrumentType, not
                // from the device.
                logger.Info("Resetting the device to {0}", item.InstrumentType);
                // The reset carries the integer value of the configured type. The wait argument
                // gives the device time to restart before it is polled.
                rsp = this.SendWithWait($"$9,{(int)item.InstrumentType},{userkey}\r", 800);

                // retryLoop becomes true only when the device answers "$0,0" with a second field
                // of exactly "1". There is no NUL stripping here, unlike the other reads.
                var retryLoop = false;
                var maxRetryLoops = 5;
                var currentRetryLoop = 0;
                // At most five polls are made. The finally block counts every pass, including the
                // successful one and any that timed out.
                while (!retryLoop && currentRetryLoop < maxRetryLoops)
                {
                    try
                    {
                        logger.Info("Attempt to reestablish communications...");
                        rsp = this.Send("$0,0\r");
                        if (Encoding.ASCII.GetString(rsp.RxData).Split('\r')[1].Equals("1"))
                        {
                            logger.Info("Communications reestablished");
                            retryLoop = true;
                            break;
                        }
                        // The 250 ms pause applies only after a reply that did not match. A
                        // timed-out attempt is retried immediately after its exception is logged.
                        System.Threading.Thread.Sleep(250);
                    }
                    catch (S3LMessageTimeoutException ex)
                    {
                        // Only message timeouts are absorbed. Any other exception from Send leaves
                        // Write at once, and the device stays reset.
                        logger.Debug(ex);
                    }
                    finally
                    {
                        currentRetryLoop++;
                    }
                }
                if (!retryLoop)
                {
                    // Reached after five failed polls. The reset has already been sent, so the
                    // device is left in the new type with none of the parameters written.
                    throw new ArgumentException("Could not reestablish communications with the device");
                }
            }

            // Create a Directory for the files to live
            var directoryPath = string.Format($"{Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Vendor", "0252Maps")}");
            // CreateDirectory is called only when the folder is missing. Later saves reuse the
            // existing folder.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            // The name joins WRITE, the type name and the local time to the minute, using a
            // 12-hour clock. A second write of the same type with the same stamp replaces the
            // earlier file.
            var filePath = $"{directoryPath}{string.Format($"\\WRITE_{item.InstrumentType.ToString()}_{System.DateTime.Now.ToString("MMddyyyy_hhmm")}.0252")}";

            // Built in memory and saved only after every parameter has been sent. If any send
            // throws, no file is written.
            var mapFile = new XDocument();
            mapFile.Add(new XElement("T9900"));
            mapFile.Element("T9900").Add(new XElement("Parameters"));
            var parameterSection = mapFile.Element("T9900").Element("Parameters");

            // The message set comes from the configured type, and its order is the order in which
            // values are sent to the device.
            var parameterMessageSet = DetermineMessageSet(item.InstrumentType);
            foreach (var p in parameterMessageSet)
            {
                // Ids 0 through 5 are never sent. Every other id in the set must have an entry
                // from MapParameters.
                if (ExcludeFromWrite().Contains(p))
                    continue;

                XElement parameter = new XElement("Parameter");
                parameter.Add(new XAttribute("id", p.ToString()));

                // First throws InvalidOperationException when no mapped property produced this id,
                // which stops the write part way through the set.
                var parameter1 = parameters.Where(x => x.Key == p).First();

                // Send a packet to the device with the value of the property
                var txMessage = $"$2,{p},{parameter1.Value.Replace("\r", "")}\r";
                // Each value is sent with carriage returns removed, so a string property cannot
                // break the CR-terminated framing.
                rsp = this.Send(txMessage);

                // In a write reply, field 0 is stored as the value and field 1 as the status, both
                // with NUL characters stripped.
                var rxMsgs = Encoding.ASCII.GetString(rsp.RxData).Split('\r');
                var state = rxMsgs[0].Replace("\0", "");
                parameter.Add(new XAttribute("value", (p == 0 ? Extentions.Reverse(state) : state)));
                // The element is attached before its status attribute is added. Because the same
                // XElement object is referenced, the status still appears in the saved file.
                parameterSection.Add(parameter);

                var status = rxMsgs[1].Replace("\0", "");
                parameter.Add(new XAttribute("status", (p == 0 ? Extentions.Reverse(status) : status)));

                // Carriage returns are shown as "<>" so each full exchange fits on one log line.
                logger.Warn("CommandTX: {0}, CommandRX: {1}", txMessage.Replace("\r", "<>"), System.Text.Encoding.ASCII.GetString(rsp.RxData).Replace("\r", "<>"));
            }
            mapFile.Save(filePath);
            // Sent only after every parameter has been written and the map file saved. The pipe
            // reply is not examined.
            this.Send(string.Format($"$3,0,{userkey}\r"));
        }

        /// <summary>
        /// The item argument is used only for logging. The result is built entirely from what the
        /// device reports.
        /// </summary>
        public override T9900Instrument Read(T9900Instrument item)
        {
            logger.Trace("Read({0})", item);

            // Create the Pipe
            Create9900Pipe();

            // Determine the instrument type
            T9900Instrument.MSInstrumentType currentType = DetermineInstrumentType();

            // If the instrument type is the factory entity, simply return it
            if (currentType == T9900Instrument.MSInstrumentType.Factory)
            {
                // A factory device yields an empty FactoryInstrument, and no parameters are read.
                return new FactoryInstrument();
            }

            // Process all of the commands
            T9900State state = RunCommands(currentType);
            // Every parameter of the reported type is read first, and the instrument is built
            // afterwards from the collected map.
            return CreateFromState(state);
        }

        /// <summary>
        /// Parameter 4 holds the device type, the same id that Write queries with "$1,4". An
        /// integer that is not a known enum value is handed to Extentions.ParseEnum as it stands.
        /// </summary>
        private T9900Instrument.MSInstrumentType DetermineInstrumentType()
        {
            logger.Trace("DetermineInstrumentType()");
            return Extentions.ParseEnum<T9900Instrument.MSInstrumentType>(this.ReadValue<int>(4));
        }

        /// <summary>
        /// Sends one "$1,id" request per id, in message-set order, and records each reply's second
        /// field as that id's value. Ids are not checked for duplicates, so a repeated id is
        /// requested again and recorded twice.
        /// </summary>
        private T9900State RunCommands(T9900Instrument.MSInstrumentType instrumentType)
        {
            logger.Trace("RunCommands({0})", instrumentType);

            // Create a Directory for the files to live
            var directoryPath = string.Format($"{Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Vendor", "0252Maps")}");
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            // Same folder and timestamp scheme as Write, with a READ prefix, so a read and a write
            // of the same type in the same minute do not overwrite each other.
            var filePath = $"{directoryPath}{string.Format($"\\READ_{instrumentType.ToString()}_{System.DateTime.Now.ToString("MMddyyyy_hhmm")}.0252")}";

            var state = new T9900State(instrumentType);
            var mapFile = new XDocument();
            mapFile.Add(new XElement("T9900"));
            mapFile.Element("T9900").Add(new XElement("Parameters"));
            var parameterSection = mapFile.Element("T9900").Element("Parameters");

            foreach (var p in DetermineMessageSet(instrumentType))
            {
                // Request the value of the parameter from the device
                var txMessage = $"$1,{p}\r";
                S3LMessage rsp = this.Send(txMessage);
                // Logged before parsing, so a malformed reply is still visible in the log when the
                // next line throws.
                logger.Warn("CommandTX: {0}, CommandRX: {1}", txMessage.Replace("\r", "<>"), Encoding.ASCII.GetString(rsp.RxData).Replace("\r", "<>"));

                XElement parameter = new XElement("Parameter");
                parameter.Add(new XAttribute("id", p.ToString()));

                var value = Encoding.ASCII.GetString(rsp.RxData).Split('\r')[1].Replace("\0", "");
                // Only parameter 0 passes through Extentions.Reverse before it is stored. All
                // other values are stored as received.
                parameter.Add(new XAttribute("value", (p == 0 ? Extentions.Reverse(value) : value)));
                parameterSection.Add(parameter);
            }
            // The file is saved and the state filled only after the whole loop succeeds. A failed
            // request leaves neither a file nor a state.
            mapFile.Save(filePath);
            state.Parameters = mapFile;
            return state;
        }

        /// <summary>
        /// Converts the second reply field with the TypeDescriptor converter for T, and returns
        /// default(T) when no converter is found. Unlike RunCommands, NUL characters are not
        /// stripped first.
        /// </summary>
        private T ReadValue<T>(int parameter)
        {
            logger.Trace("ReadValue({0})", parameter);
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter != null)
            {
                var value = ParseRxMessage(this.Send($"$1,{parameter}\r").RxData);
                return (T)converter.ConvertFromString(value);
            }
            return default(T);
        }

        /// <summary>
        /// Returns the second CR-separated field of the ASCII reply. For a reply with no CR in it,
        /// index 1 does not exist and the call throws.
        /// </summary>
        private static string ParseRxMessage(byte[] rxMessage)
        {
            var message = Encoding.ASCII.GetString(rxMessage);
            logger.Trace("ParseRxMessage({0})", message);
            return message.Split('\r')[1];
        }

        /// <summary>
        /// A new list is built on every call, and Write calls it once per parameter.
        /// </summary>
        private List<int> ExcludeFromWrite()
        {
            logger.Trace("ExcludeFromWrite()");
            // Ids 0 through 5 are read back by RunCommands but are never sent by Write.
            return new List<int> { 0, 1, 2, 3, 4, 5 };
        }

        /// <summary>
        /// Returns the ordered ids to exchange for a type. Order matters because ids are sent and
        /// read in list order, which is not always numeric; for example, 34 comes before 24. Any
        /// type not listed falls back to ids 1 through 60.
        /// </summary>
        private List<int> DetermineMessageSet(T9900Instrument.MSInstrumentType instrumentType)
        {
            logger.Trace("DetermineMessageSet({0})", instrumentType);
            List<int> messageSet = Enumerable.Range(1, 60).ToList();
            switch (instrumentType)
            {
                case T9900Instrument.MSInstrumentType.Factory:
                    // Factory starts empty, but the common block below still appends ids 214 to
                    // 219.
                    messageSet = new List<int>();
                    break;
                case T9900Instrument.MSInstrumentType.Flow:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 34, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 46, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 58, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 60, 61, 62, 63, 64, 65, 67, 68, 69, 70, 71, 72 };
                    messageSet.AddRange(new List<int> { 200, 201, 202, 203, 204, 207, 208, 209, 210, 211 });
                    break;
                case T9900Instrument.MSInstrumentType.pH:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 12, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 34, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 46, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 58, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 71 };
                    messageSet.AddRange(new List<int> { 206, 200, 201, 202, 203, 204, 205, 213, 207, 208, 209, 210, 211, 212 });
                    break;
                case T9900Instrument.MSInstrumentType.ORP:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64, 65 };
                    messageSet.AddRange(new List<int> { 200, 201, 202, 203, 204, 207, 208, 209, 210, 211 });
                    break;
                case T9900Instrument.MSInstrumentType.Conductivity:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 12, 6, 7, 8, 9, 10, 11, 13, 14, 15, 16, 17, 18, 19, 20, 21, 34, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 46, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 58, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64, 65, 66, 84, 85, 86, 89, 90, 91 };
                    messageSet.AddRange(new List<int> { 206, 200, 201, 202, 203, 204, 205, 213, 207, 208, 209, 210, 211, 212 });
                    break;
                case T9900Instrument.MSInstrumentType.Pressure:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64, 65 };
                    messageSet.AddRange(new List<int> { 200, 201, 202, 203, 204, 207, 208, 209, 210, 211 });
                    break;
                case T9900Instrument.MSInstrumentType.Level:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 12, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 34, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 46, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 58, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98 };
                    messageSet.AddRange(new List<int> { 206, 200, 201, 202, 203, 204, 213, 207, 208, 209, 210, 211 });
                    break;
                case T9900Instrument.MSInstrumentType.Temperature:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64 };
                    messageSet.AddRange(new List<int> { 200, 201, 202, 203, 204, 207, 208, 209, 210, 211 });
                    break;
                case T9900Instrument.MSInstrumentType.Generic420:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64, 65, 66, 67 };
                    messageSet.AddRange(new List<int> { 200, 201, 202, 203, 204, 207, 208, 209, 210, 211 });
                    break;
                case T9900Instrument.MSInstrumentType.Salinity:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 12, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 34, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 46, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 58, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69 };
                    messageSet.AddRange(new List<int> { 206, 200, 201, 202, 203, 204, 205, 213, 207, 208, 209, 210, 211, 212 });
                    break;
                case T9900Instrument.MSInstrumentType.Batch:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58 };
                    // Enumerable.Range(60, 79) yields 79 ids, 60 through 138. Removing 122 and 136
                    // leaves 77 of them after the first 54 ids.
                    messageSet.AddRange(Enumerable.Range(60, 79));
                    messageSet.Remove(136);
                    messageSet.Remove(122);
                    break;
                case T9900Instrument.MSInstrumentType.DissolvedOxygen:
                    messageSet = new List<int> { 0, 1, 2, 3, 4, 5, 66, 12, 6, 7, 8, 9, 10, 11, 13, 14, 15, 16, 17, 18, 19, 20, 21, 34, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 35, 46, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 58, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 60, 61, 62, 63, 64, 65, 67, 68 };
                    messageSet.AddRange(new List<int> { 206, 200, 201, 202, 203, 204, 205, 213, 207, 208, 209, 210, 211, 212 });
                    break;
            }
            // Ids 214 to 219 are appended to every set except Batch, including the 1-to-60
            // fallback.
            if (instrumentType != T9900Instrument.MSInstrumentType.Batch)
            {
                messageSet.AddRange(new List<int> { 214, 215, 216, 217, 218, 219 });
            }
            return messageSet;
        }

        /// <summary>
        /// Fills a new instrument of the device's type in two passes. Properties without any
        /// attribute are treated as relays, and every attributed property is set from the map.
        /// </summary>
        private T9900Instrument CreateFromState(T9900State state)
        {
            logger.Trace("CreateFromState({0})", state);
            T9900Instrument instrument = CreateInstrument(state);
            PropertyInfo[] properties = instrument.GetType().GetProperties();

            // These properties are set first as other values depend on them
            var priorityProperties = new List<string> { "Loop1Source", "Loop2Source", "Loop3Source", "DissolvedOxygenMeasurementUnit" };
            foreach (PropertyInfo property in properties)
            {
                if (priorityProperties.Contains(property.Name))
                {
                    this.SetPropertyGeneric<T9900Instrument>(state, property, instrument, property, 0);
                }
            }

            foreach (PropertyInfo property in properties)
            {
                // Any attribute at all counts here, so every attributed property must have
                // T9900ParameterMapperAttribute as its first attribute. Otherwise the cast in
                // SetPropertyGeneric fails.
                if (property.GetCustomAttributes(true).Count() == 0)
                {
                    logger.Trace("Property param: {0} does not contain an attribute", property.Name);
                    Relay relay;
                    // Relay2 and Relay3 reuse Relay1's parameter numbers shifted by 12 and 24. For
                    // example, an attribute number of 30 reads id 42 for Relay2.
                    int modifierForRelays = 0;
                    switch (property.Name)
                    {
                        case "Relay1":
                            relay = instrument.Relay1;
                            break;
                        case "Relay2":
                            modifierForRelays = 12;
                            relay = instrument.Relay2;
                            break;
                        case "Relay3":
                            modifierForRelays = 24;
                            relay = instrument.Relay3;
                            break;
                        default:
                            // Every property without an attribute must be one of the three relays.
                            // Any other name aborts the read.
                            throw new ArgumentException(property.Name);
                    }

                    PropertyInfo[] relayProperties = relay.GetType().GetProperties();

                    // The relay source is set first as other values depend on it
                    PropertyInfo sourceProperty = relayProperties.Where(x => x.Name.Equals("Source", StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                    if (sourceProperty != null)
                    {
                        // Source is applied before the full loop and then again within it, so
                        // properties that depend on it see it already set.
                        this.SetPropertyGeneric<Relay>(state, sourceProperty, relay, sourceProperty, modifierForRelays);
                    }

                    foreach (PropertyInfo relayProperty in relayProperties)
                    {
                        this.SetPropertyGeneric<Relay>(state, relayProperty, relay, relayProperty, modifierForRelays);
                    }
                }
                else
                {
                    this.SetPropertyGeneric<T9900Instrument>(state, property, instrument, property, 0);
                }
            }
            return instrument;
        }

        /// <summary>
        /// Maps the reported type to its concrete subclass. A type with no case here throws
        /// NotImplementedException, naming the type.
        /// </summary>
        private T9900Instrument CreateInstrument(T9900State state)
        {
            logger.Trace("CreateInstrument({0})", state);
            T9900Instrument instrument;
            switch (state.InstrumentType)
            {
                case T9900Instrument.MSInstrumentType.Factory:
                    instrument = new FactoryInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Flow:
                    instrument = new FlowInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.pH:
                    instrument = new PHInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.ORP:
                    instrument = new ORPInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Conductivity:
                    instrument = new ConductivityInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Pressure:
                    instrument = new PressureInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Level:
                    instrument = new LevelInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Temperature:
                    instrument = new TemperatureInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Generic420:
                    instrument = new GenericInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Salinity:
                    instrument = new SalinityInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.Batch:
                    instrument = new BatchInstrument();
                    break;
                case T9900Instrument.MSInstrumentType.DissolvedOxygen:
                    instrument = new DissolvedOxygenInstrument();
                    break;
                default:
                    throw new NotImplementedException(state.InstrumentType.ToString());
            }
            return instrument;
        }

        /// <summary>
        /// Looks up one property's value in the read map and assigns it after converting it to the
        /// property's type. In every call, mi is the same property, and only its attributes are
        /// read.
        /// </summary>
        private void SetPropertyGeneric<T>(T9900State state, PropertyInfo property, T currentInstrument, MemberInfo mi, int modifierForRelays = 0)
        {
            logger.Trace("SetPropertyGeneric({0}, {1}, {2},{3})", property, currentInstrument, mi, modifierForRelays);
            object[] attributes = mi.GetCustomAttributes(true);
            if (attributes.Count() == 0)
            {
                logger.Trace("No attributes found for {0}", property.Name);
                return;
            }

            var mapper = (T9900ParameterMapperAttribute)attributes[0];
            // The id is the attribute number plus the relay offset. It is 0 for instrument
            // properties and for Relay1.
            int parameterValue = mapper.Parameter + modifierForRelays;

            // Batch relays above parameter 110 are numbered consecutively
            if (currentInstrument is BatchRelay && parameterValue > 110)
            {
                if (modifierForRelays == 12)
                {
                    parameterValue = parameterValue - modifierForRelays + 1;
                }
                else if (modifierForRelays == 24)
                {
                    parameterValue = parameterValue - modifierForRelays + 2;
                }
            }

            // The first Parameter element with a matching id wins. An id absent from the map
            // leaves the property at its constructed value.
            string stateValue = state.Parameters.Element("T9900").Element("Parameters").Elements("Parameter")
                .Where(x => x.Attribute("id").Value == parameterValue.ToString())
                .Select(x => x.Attribute("value").Value)
                .FirstOrDefault();
            if (stateValue == null)
            {
                logger.Trace("No value found for {0}", property.Name);
                return;
            }

            if (property.PropertyType == typeof(string))
            {
                // Strings are assigned exactly as read, including Extentions.Reverse output for
                // parameter 0.
                property.SetValue(currentInstrument, stateValue, null);
                return;
            }

            if (property.PropertyType == typeof(float))
            {
                float floatValue;
                // Parsing uses the current thread culture, which the constructor sets to en-US,
                // but only for the thread that built the controller. A value that fails to parse
                // is skipped silently.
                if (float.TryParse(stateValue, out floatValue))
                {
                    property.SetValue(currentInstrument, floatValue, null);
                    return;
                }
            }
            else if (property.PropertyType == typeof(int))
            {
                int intValue;
                // An unparsable int is skipped silently, just like a float.
                if (int.TryParse(stateValue, out intValue))
                {
                    property.SetValue(currentInstrument, intValue, null);
                    return;
                }
            }
            else if (property.PropertyType.IsEnum && !property.Name.Equals("InstrumentType", StringComparison.CurrentCultureIgnoreCase))
            {
                // A device value of "ERR" leaves the enum at its default value and does not abort
                // the read.
                if (stateValue.Equals("ERR", StringComparison.CurrentCultureIgnoreCase))
                {
                    return;
                }

                int enumValue;
                if (!int.TryParse(stateValue, out enumValue))
                {
                    // A non-numeric enum value, or a number not defined in the enum, aborts the
                    // whole read.
                    throw new ArgumentException("stateValue");
                }
                if (!Enum.IsDefined(property.PropertyType, enumValue))
                {
                    throw new ArgumentException("Value: " + enumValue.ToString() + " is not valid for " + property.PropertyType.ToString());
                }
                property.SetValue(currentInstrument, Enum.ToObject(property.PropertyType, enumValue), null);
            }
        }

        /// <summary>
        /// Reverses SetPropertyGeneric for writing: it returns the device id and string form of one
        /// property, using the same offset and batch-relay arithmetic. It returns id -1 with an
        /// empty string for a property that has no attributes.
        /// </summary>
        private KeyValuePair<int, string> GetPropertyGeneric<T>(PropertyInfo property, T currentInstrument, MemberInfo mi, int modifierForRelays = 0)
        {
            logger.Trace("GetPropertyGeneric({0}, {1}, {2},{3})", property, currentInstrument, mi, modifierForRelays);
            object[] attributes = mi.GetCustomAttributes(true);
            if (attributes.Count() == 0)
            {
                logger.Trace("No attributes found for {0}", property.Name);
                return new KeyValuePair<int, string>(-1, string.Empty);
            }

            int parameterValue = ((T9900ParameterMapperAttribute)attributes[0]).Parameter + modifierForRelays;

            // Batch relays above parameter 110 are numbered consecutively
            if (currentInstrument is BatchRelay && parameterValue > 110)
            {
                if (modifierForRelays == 12)
                {
                    parameterValue = parameterValue - modifierForRelays + 1;
                }
                else if (modifierForRelays == 24)
                {
                    parameterValue = parameterValue - modifierForRelays + 2;
                }
            }

            object value = property.GetValue(currentInstrument, null);
            string stringValue = string.Empty;
            if (property.PropertyType == typeof(string))
            {
                stringValue = value != null ? value.ToString() : string.Empty;
            }
            else if (property.PropertyType == typeof(float))
            {
                // A null float or int becomes "0". Numbers are formatted with the current thread
                // culture, matching the parsing on read.
                stringValue = value != null ? value.ToString() : "0";
            }
            else if (property.PropertyType == typeof(int))
            {
                stringValue = value != null ? value.ToString() : "0";
            }
            else if (property.PropertyType.IsEnum)
            {
                // Enums are sent by number, not by name. The (int) cast requires the enum's
                // underlying type to be int.
                stringValue = value != null ? ((int)value).ToString() : "0";
            }
            // Property types other than string, float, int or enum keep an empty string but still
            // carry a valid id.
            return new KeyValuePair<int, string>(parameterValue, stringValue);
        }

        /// <summary>
        /// Flattens an instrument into device id and string pairs, walking properties the same way
        /// CreateFromState does. A factory instrument yields an empty dictionary.
        /// </summary>
        private Dictionary<int, string> MapParameters(T9900Instrument item)
        {
            logger.Trace("MapParameters({0})", item);
            var parameters = new Dictionary<int, string>();
            if (item.InstrumentType == T9900Instrument.MSInstrumentType.Factory)
            {
                return parameters;
            }

            foreach (PropertyInfo property in item.GetType().GetProperties())
            {
                if (property.GetCustomAttributes(true).Count() == 0)
                {
                    logger.Trace("Property param: {0} does not contain an attribute", property.Name);
                    Relay relay;
                    int modifierForRelays = 0;
                    switch (property.Name)
                    {
                        case "Relay1":
                            relay = item.Relay1;
                            break;
                        case "Relay2":
                            modifierForRelays = 12;
                            relay = item.Relay2;
                            break;
                        case "Relay3":
                            modifierForRelays = 24;
                            relay = item.Relay3;
                            break;
                        default:
                            // A property without an attribute that is not Relay1, Relay2 or Relay3
                            // stops the write before anything is sent.
                            throw new ArgumentException(property.Name);
                    }

                    foreach (PropertyInfo relayProperty in relay.GetType().GetProperties())
                    {
                        logger.Trace("Relay Property param: {0} ", relayProperty.Name);
                        var relayParameter = this.GetPropertyGeneric<Relay>(relayProperty, relay, relayProperty, modifierForRelays);
                        // Only positive ids are kept. This drops the -1 marker from properties
                        // without attributes, and also any property mapped to id 0.
                        if (relayParameter.Key > 0)
                        {
                            // Dictionary.Add throws when two properties resolve to the same id, so
                            // relay offsets must never land on an id that is already used.
                            parameters.Add(relayParameter.Key, relayParameter.Value);
                        }
                    }
                }
                else
                {
                    var parameter = this.GetPropertyGeneric<T9900Instrument>(property, item, property, 0);
                    if (parameter.Key > 0)
                    {
                        parameters.Add(parameter.Key, parameter.Value);
                    }
                }
            }
            return parameters;
        }
        /// <summary>
        /// Log is not supported by this controller. Every call throws, whatever the channel.
        /// </summary>
        public override LogMessage Log(T9900Instrument item, LogChannel logChannel = LogChannel.Primary)
        {
            throw new NotSupportedException();
        }
    }
}
