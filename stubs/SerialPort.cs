// Device stand-in, not the product's code: the sensors and their USB serial adapter are a device,
// and this file plays the adapter. It is compiled into TorvaRix.Communications only off Windows,
// where it takes the place of System.IO.Ports.SerialPort for S3LPipe.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace TorvaRix.Communications
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public delegate void SerialErrorReceivedEventHandler(object sender, SerialErrorReceivedEventArgs e);

    public delegate void SerialPinChangedEventHandler(object sender, SerialPinChangedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
        internal SerialDataReceivedEventArgs(SerialData eventType)
        {
            EventType = eventType;
        }

        public SerialData EventType { get; private set; }
    }

    public class SerialErrorReceivedEventArgs : EventArgs
    {
        internal SerialErrorReceivedEventArgs(SerialError eventType)
        {
            EventType = eventType;
        }

        public SerialError EventType { get; private set; }
    }

    public class SerialPinChangedEventArgs : EventArgs
    {
        internal SerialPinChangedEventArgs(SerialPinChange eventType)
        {
            EventType = eventType;
        }

        public SerialPinChange EventType { get; private set; }
    }

    /// <summary>
    /// The USB serial adapter with the sensor that TORVARIX_DEVICE names plugged into it (read when
    /// the port object is made). Each write goes to the sensor; its echo and answer come back about
    /// 15 ms after Write returns, through DataReceived on a pool thread, as a real port does.
    /// </summary>
    public class SerialPort : IDisposable
    {
        private const string AdapterPort = "COM3";
        private const string AdapterKey = @"SYSTEM\CurrentControlSet\Enum\FTDIBUS\VID_0403+PID_6001+TRX0252A\0000\Device Parameters";

        private readonly string portName;
        private readonly Sensor sensor = Sensor.Plugged();
        private readonly Queue<byte> inbox = new Queue<byte>();
        private Task delivery = Task.FromResult(0);
        private int session;

        public SerialPort(string portName)
        {
            this.portName = portName;
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public event SerialErrorReceivedEventHandler ErrorReceived;

        public event SerialPinChangedEventHandler PinChanged;

        public int BaudRate { get; set; }

        public int ReadTimeout { get; set; }

        public Parity Parity { get; set; }

        public int DataBits { get; set; }

        public StopBits StopBits { get; set; }

        public Handshake Handshake { get; set; }

        public byte ParityReplace { get; set; }

        public bool RtsEnable { get; set; }

        public bool DtrEnable { get; set; }

        public bool IsOpen { get; private set; }

        public int BytesToRead
        {
            get { lock (inbox) { return inbox.Count; } }
        }

        public int BytesToWrite
        {
            get { return 0; }
        }

        public Stream BaseStream
        {
            get { return Stream.Null; }
        }

        /// <summary>
        /// Lists the adapter's port while a sensor is plugged in, after registering it the way the
        /// adapter's driver does (HKLM\SYSTEM\CurrentControlSet\Enum\FTDIBUS\...\PortName). The
        /// Enum key itself always exists on Windows, so it is made here too.
        /// </summary>
        public static string[] GetPortNames()
        {
            Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum").Close();
            if (Sensor.Plugged() == null)
            {
                return new string[0];
            }

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AdapterKey))
            {
                key.SetValue("PortName", AdapterPort);
            }

            return new[] { AdapterPort };
        }

        public void Open()
        {
            if (IsOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }

            if (sensor == null || portName != AdapterPort)
            {
                throw new IOException(string.Format("The port '{0}' does not exist.", portName));
            }

            IsOpen = true;
        }

        /// <summary>
        /// Closing drops whatever the sensor has not delivered yet.
        /// </summary>
        public void Close()
        {
            lock (inbox)
            {
                IsOpen = false;
                session++;
                inbox.Clear();
            }
        }

        public void Dispose()
        {
            Close();
        }

        public void Write(string text)
        {
            Write(text.Select(c => (byte)c).ToArray(), 0, text.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }

            byte[] reply = sensor.Receive(buffer.Skip(offset).Take(count).ToArray());
            lock (inbox)
            {
                int writtenIn = session;
                delivery = delivery.ContinueWith(t => Deliver(reply, writtenIn));
            }
        }

        public int ReadByte()
        {
            lock (inbox)
            {
                return inbox.Count > 0 ? inbox.Dequeue() : -1;
            }
        }

        private void Deliver(byte[] reply, int writtenIn)
        {
            Thread.Sleep(15);
            lock (inbox)
            {
                if (!IsOpen || writtenIn != session || reply.Length == 0)
                {
                    return;
                }

                foreach (byte b in reply)
                {
                    inbox.Enqueue(b);
                }
            }

            DataReceived?.Invoke(this, new SerialDataReceivedEventArgs(SerialData.Chars));
        }
    }
}
