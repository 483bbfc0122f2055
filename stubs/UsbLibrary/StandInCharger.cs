// Stand-in charger behind the UsbLibrary stand-in: the real device can't be had. It answers each
// packet the way MainWindow reads it. The CHARGER_STANDIN file describes it: the first word is
// the model code (e.g. 100182); the word "discharger" attaches an external discharger; a number
// such as 1.50 is the firmware version (default 1.50).
using System;
using System.Globalization;

namespace UsbLibrary
{
    internal class StandInCharger
    {
        public const int VendorId = 0;
        public const int ProductId = 1;

        private const byte MACHINE_ID = 0x57;
        private const byte SYSTEM_FEED = 0x5a;
        private const byte STATUS_FEED = 0x5f;

        private string model = "";
        private int versionMajor = 1;
        private int versionMinor = 50;
        private bool discharger;
        private readonly PortSettings[] settings = new PortSettings[4];
        private readonly int[] packMillivolts = new int[4];

        /// <summary>System settings a port keeps, with the charger's power-up values.</summary>
        private class PortSettings
        {
            public int RestTime = 10, TimeCut = 1, CutTime = 240, CapCut = 1, CutCap = 12000;
            public int KeyBeep = 1, Buzzer = 1, DcMin = 11000, CutTemp = 50;
        }

        public static StandInCharger FromDescription(string text)
        {
            StandInCharger charger = new StandInCharger();
            foreach (string word in text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                decimal version;
                if (charger.model == "")
                {
                    charger.model = word;
                }
                else if (word == "discharger")
                {
                    charger.discharger = true;
                }
                else if (decimal.TryParse(word, NumberStyles.Number, CultureInfo.InvariantCulture, out version))
                {
                    charger.versionMajor = (int)version;
                    charger.versionMinor = (int)Math.Round((version - (int)version) * 100);
                }
            }
            for (int i = 0; i < 4; i++)
            {
                charger.settings[i] = new PortSettings();
                charger.packMillivolts[i] = 7400;
            }
            return charger;
        }

        public byte[] Reply(byte[] packet)
        {
            byte[] reply = new byte[65];
            byte command = packet[3];
            int port = PortOf(packet[4]);
            reply[1] = 15;
            reply[3] = command;
            reply[4] = packet[4];
            switch (command)
            {
                case MACHINE_ID:
                    byte[] code = System.Text.Encoding.ASCII.GetBytes(model.PadRight(6).Substring(0, 6));
                    Array.Copy(code, 0, reply, 6, 6);
                    reply[17] = (byte)versionMajor;
                    reply[18] = (byte)versionMinor;
                    reply[19] = 1;
                    byte sum = 0;
                    for (int i = 6; i < 21; i++)
                    {
                        sum += reply[i];
                    }
                    reply[21] = (byte)(~sum + 1);
                    break;
                case SYSTEM_FEED:
                    PortSettings s = settings[port];
                    reply[5] = (byte)s.RestTime;
                    reply[6] = (byte)s.TimeCut;
                    Put16(reply, 7, s.CutTime);
                    reply[9] = (byte)s.CapCut;
                    Put16(reply, 10, s.CutCap);
                    reply[12] = (byte)s.KeyBeep;
                    reply[13] = (byte)s.Buzzer;
                    Put16(reply, 14, s.DcMin);
                    reply[16] = (byte)(discharger ? 1 : 0);
                    reply[18] = (byte)s.CutTemp;
                    Put16(reply, 19, packMillivolts[port]);
                    break;
                case STATUS_FEED:
                    reply[5] = 0;
                    if (discharger)
                    {
                        reply[11] = 1;
                        reply[12] = 10;
                    }
                    break;
            }
            reply[2] = 63;
            return reply;
        }

        private static int PortOf(byte mask)
        {
            for (int i = 0; i < 4; i++)
            {
                if ((mask & (1 << i)) != 0)
                {
                    return i;
                }
            }
            return 0;
        }

        private static void Put16(byte[] buffer, int at, int value)
        {
            buffer[at] = (byte)(value / 256);
            buffer[at + 1] = (byte)(value % 256);
        }
    }
}
