// Stand-in for the UsbLibrary HID component, which no package registry serves. It keeps the
// members that MainWindow uses and puts a stand-in charger (StandInCharger) behind them, since
// the device itself can't be had. The charger is attached while the file named by the
// environment variable CHARGER_STANDIN exists; Linux has no WM_DEVICECHANGE, so the file is
// polled once a second on the UI thread.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort
    {
        private const int WM_DESTROY = 0x0002;
        private readonly System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer();
        private StandInCharger attached;
        private bool specified;

        public int ProductId { get; set; }
        public int VendorId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;
        public event EventHandler OnDataSend;

        public UsbHidPort()
        {
            poll.Interval = 1000;
            poll.Tick += delegate { Poll(); };
        }

        public void RegisterHandle(IntPtr handle)
        {
            poll.Start();
        }

        public void ParseMessages(int msg, IntPtr wParam)
        {
            if (msg == WM_DESTROY)
            {
                poll.Stop();
            }
        }

        /// <summary>Raises OnSpecifiedDeviceArrived when the charger (VendorId 0, ProductId 1) is attached.</summary>
        public void CheckDevicePresent()
        {
            if (attached != null && !specified && VendorId == StandInCharger.VendorId && ProductId == StandInCharger.ProductId)
            {
                specified = true;
                SpecifiedDevice = new SpecifiedDevice(this, attached);
                Raise(OnSpecifiedDeviceArrived);
            }
        }

        private void Poll()
        {
            string path = Environment.GetEnvironmentVariable("CHARGER_STANDIN");
            bool present = !string.IsNullOrEmpty(path) && File.Exists(path);
            if (present && attached == null)
            {
                attached = StandInCharger.FromDescription(File.ReadAllText(path));
                Raise(OnDeviceArrived);
            }
            else if (!present && attached != null)
            {
                attached = null;
                if (SpecifiedDevice != null)
                {
                    SpecifiedDevice.Close();
                }
                SpecifiedDevice = null;
                Raise(OnDeviceRemoved);
                if (specified)
                {
                    specified = false;
                    Raise(OnSpecifiedDeviceRemoved);
                }
            }
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        internal void Received(SpecifiedDevice device, byte[] reply)
        {
            DataRecievedEventHandler handler = OnDataRecieved;
            if (handler != null && device == SpecifiedDevice)
            {
                handler(this, new DataRecievedEventArgs(reply));
            }
        }

        internal void Sent()
        {
            Raise(OnDataSend);
        }
    }

    /// <summary>
    /// The opened charger. Every packet sent gets one 65-byte reply, raised from a reader thread
    /// in the order the packets were sent, as a HID read would.
    /// </summary>
    public class SpecifiedDevice
    {
        private readonly BlockingCollection<byte[]> outgoing = new BlockingCollection<byte[]>();

        internal SpecifiedDevice(UsbHidPort port, StandInCharger charger)
        {
            Thread reader = new Thread(delegate ()
            {
                foreach (byte[] packet in outgoing.GetConsumingEnumerable())
                {
                    port.Received(this, charger.Reply(packet));
                }
            });
            reader.IsBackground = true;
            reader.Start();
            Port = port;
        }

        private UsbHidPort Port { get; set; }

        internal void Close()
        {
            outgoing.CompleteAdding();
        }

        public void SendData(byte[] data)
        {
            outgoing.Add((byte[])data.Clone());
            Port.Sent();
        }
    }
}
