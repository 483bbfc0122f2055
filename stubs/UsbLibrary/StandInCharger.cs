// Stand-in charger behind the UsbLibrary stand-in: the real device can't be had. It answers each
// packet the way MainWindow reads it. The CHARGER_STANDIN file describes it: the first word is
// the model code (e.g. 100182); the word "discharger" attaches an external discharger; a number
// such as 1.50 is the firmware version (default 1.50).
// Each port holds a 2-cell lithium pack at 3.70 V a cell. Charges and discharges are simulated
// from the START packet alone, on a clock that advances 30 s with each TAKE_DATA request.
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
        private const byte START_CHARGER = 0x05;
        private const byte STOP_CHARGER = 0xfe;
        private const byte TAKE_DATA = 0x55;
        private const byte SYSTEM_SET_SAVE = 0x11;
        private const byte USB_UPDATE = 0x60;
        private const int UpdateBlock = 48;
        private const int PackCells = 2;
        private const int StepSeconds = 30;
        private const double MillivoltsPerMah = 0.6;
        private const int CellNumberIncorrect = 15;

        private string model = "";
        private int versionMajor = 1;
        private int versionMinor = 50;
        private bool discharger;
        private readonly PortSettings[] settings = new PortSettings[4];
        private readonly double[,] cellMillivolts = new double[4, PackCells];
        private readonly Run[] runs = new Run[4];
        private byte[] image;
        private int received;
        private int imageSum;

        /// <summary>System settings a port keeps, with the charger's power-up values.</summary>
        private class PortSettings
        {
            public int RestTime = 10, TimeCut = 1, CutTime = 240, CapCut = 1, CutCap = 12000;
            public int KeyBeep = 1, Buzzer = 1, DcMin = 11000, CutTemp = 50;
        }

        /// <summary>A port's charge or discharge: state 1 working, 2 stopped, 3 done, 4 error.</summary>
        private class Run
        {
            public int State, Error, Type, Seconds, Current, TargetPack;
            public bool Discharge;
            public double Capacity;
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
                charger.runs[i] = new Run();
                for (int c = 0; c < PackCells; c++)
                    charger.cellMillivolts[i, c] = 3700;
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
                    Put16(reply, 19, PackMillivolts(port));
                    break;
                case STATUS_FEED:
                    reply[5] = 0;
                    if (discharger)
                    {
                        reply[11] = 1;
                        reply[12] = 10;
                    }
                    break;
                case START_CHARGER:
                    Start(port, packet);
                    break;
                case STOP_CHARGER:
                    runs[port].State = 2;
                    break;
                case TAKE_DATA:
                    TakeData(port, reply);
                    break;
                case SYSTEM_SET_SAVE:
                    PortSettings kept = settings[port];
                    kept.KeyBeep = packet[5];
                    kept.Buzzer = packet[6];
                    kept.CapCut = packet[7];
                    kept.TimeCut = packet[8];
                    kept.CutCap = packet[9] * 256 + packet[10];
                    kept.CutTime = packet[11] * 256 + packet[12];
                    kept.CutTemp = packet[13];
                    kept.RestTime = packet[14];
                    kept.DcMin = packet[15] * 256 + packet[16];
                    break;
                case USB_UPDATE:
                    reply[5] = (byte)(Update(packet) ? 0 : 1);
                    reply[6] = packet[6];
                    reply[7] = packet[7];
                    break;
            }
            reply[2] = 63;
            return reply;
        }

        /// <summary>
        /// Reads what Send_USB_CMD writes: type, cells, mode code (the *_TYPE_MATCH values),
        /// charge and discharge current in 100 mA (low bytes at 8 and 9, high bytes at 18 and 19),
        /// per-cell cut-off and end voltage in mV.
        /// </summary>
        private void Start(int port, byte[] p)
        {
            Run run = new Run();
            runs[port] = run;
            run.Type = p[5];
            int cells = p[6], code = p[7];
            int cutoff = p[10] * 256 + p[11], end = p[12] * 256 + p[13];
            if (run.Type < 4 && cells != PackCells)
            {
                run.State = 4;
                run.Error = CellNumberIncorrect;
                return;
            }
            run.State = 1;
            run.Discharge = run.Type == 6 ? code == 1 : code == 2;
            int perCell = run.Discharge ? cutoff : end;
            if (run.Type < 4 && code == 3)
            {
                perCell = 3850;         // storage
                run.Discharge = PackMillivolts(port) > perCell * PackCells;
            }
            else if (!run.Discharge && perCell < 1000)
            {
                perCell = 1450;         // nickel: end by delta peak, taken as 1.45 V a cell
            }
            run.TargetPack = perCell * cells;
            run.Current = run.Discharge ? (p[19] * 256 + p[9]) * 100 : (p[18] * 256 + p[8]) * 100;
        }

        private void TakeData(int port, byte[] reply)
        {
            Run run = runs[port];
            if (run.State == 1)
            {
                double mAh = run.Current * StepSeconds / 3600.0;
                run.Seconds += StepSeconds;
                run.Capacity += mAh;
                for (int c = 0; c < PackCells; c++)
                    cellMillivolts[port, c] += (run.Discharge ? -1 : 1) * MillivoltsPerMah * mAh;
                if (run.Discharge ? PackMillivolts(port) <= run.TargetPack : PackMillivolts(port) >= run.TargetPack)
                    run.State = 3;
            }
            reply[5] = (byte)run.State;
            if (run.State == 4)
                reply[6] = (byte)run.Error;
            else
                Put16(reply, 6, (int)run.Capacity);
            Put16(reply, 8, run.Seconds);
            Put16(reply, 10, PackMillivolts(port));
            Put16(reply, 12, run.State == 1 ? run.Current : 0);
            reply[14] = 25;
            reply[15] = 30;
            if (run.Type < 4)
            {
                for (int c = 0; c < PackCells; c++)
                    Put16(reply, 18 + c * 2, (int)cellMillivolts[port, c]);
            }
        }

        /// <summary>
        /// Firmware update: [5] is 1 to begin (length at 6..9), 2 for a block (index at 6..7, n at
        /// 8, n bytes from 9, their sum at 57) or 3 to end (sum of all bytes at 6..9). Blocks must
        /// come in order; the new firmware carries its version in its first two bytes.
        /// </summary>
        private bool Update(byte[] p)
        {
            switch (p[5])
            {
                case 1:
                    image = new byte[Get32(p, 6)];
                    received = imageSum = 0;
                    return true;
                case 2:
                    int index = p[6] * 256 + p[7], n = p[8];
                    byte check = 0;
                    for (int i = 0; i < n; i++)
                        check += p[9 + i];
                    if (image == null || index * UpdateBlock != received || received + n > image.Length || check != p[9 + UpdateBlock])
                    {
                        image = null;
                        return false;
                    }
                    for (int i = 0; i < n; i++)
                    {
                        image[received++] = p[9 + i];
                        imageSum += p[9 + i];
                    }
                    return true;
                case 3:
                    bool done = image != null && image.Length >= 2 && received == image.Length && imageSum == Get32(p, 6);
                    if (done)
                    {
                        versionMajor = image[0];
                        versionMinor = image[1];
                    }
                    image = null;
                    return done;
            }
            return false;
        }

        private static int Get32(byte[] buffer, int at)
        {
            return (buffer[at] << 24) | (buffer[at + 1] << 16) | (buffer[at + 2] << 8) | buffer[at + 3];
        }

        private int PackMillivolts(int port)
        {
            double sum = 0;
            for (int c = 0; c < PackCells; c++)
                sum += cellMillivolts[port, c];
            return (int)sum;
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
