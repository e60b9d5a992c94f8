// Stand-in for the dispenser and its WBSD adapter: the hardware at the far end of the
// program's serial port. It answers the program's protocol (src/WBSD_UI) on one
// end of a socat pty pair whose other end the program opens as COM<n>. Message ids, lengths and
// parameter ids come from the program's own tables (DefMessageId, MessageLength, Constants,
// ParameterStorage), so the two cannot drift apart.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using WBSD_UI;
using WBSD_UI.Elements;

namespace Stubs
{
    /// <summary>
    /// A dispenser on a serial device: keeps a parameter table per module, stores writes and
    /// echoes them, reports active errors and the error log, takes firmware, language and
    /// template downloads and answers the MMP commands. With OldDispenser set it is an old
    /// dispenser instead, which only draws its two-line display in reply to key bytes.
    /// </summary>
    public class DispenserStandIn
    {
        /// <summary>
        /// The 100-byte adapter info text: labels as SerCom.WbsdAdapterInfo parses them, padded
        /// with spaces because Mono's Read(char[]) waits for all 100 characters.
        /// </summary>
        public string AdapterInfo = "Version: 1.2.3\r\nSerialNr: 0001\r\nChip side: PC\r\n";

        /// <summary>Dispenser type reported by PAR_DISPENSER_TYPE (100, 160, 300, 600, 700).</summary>
        public int Type = 300;

        /// <summary>Old dispenser: no new protocol, only display bytes in reply to keys.</summary>
        public bool OldDispenser;

        /// <summary>Active error words 0..3 sent in reply to MSG_ACTIVE_ERROR_REQ.</summary>
        public uint[] ActiveErrors = new uint[4];

        /// <summary>Result byte of firmware, language and template blocks (0 = OK).</summary>
        public byte DownloadResult;

        /// <summary>Answer to the MMP calibration commands.</summary>
        public ResultCode MmpCalibrationResult = ResultCode.MAV_COMMAND_ACCEPTED;

        /// <summary>Remaining litres before descaling, as MSG_MMP_DESCALE_COUNTER_WARNING reports.</summary>
        public int MmpDescaleCounter = 100;

        /// <summary>CSB cup sensor calibration result (1 = OK) sent after a calibration write.</summary>
        public byte CsbCalibrationResult = 1;

        /// <summary>Answers to the MMP tests by test id; a test not listed answers 1 ("ok").</summary>
        public Dictionary<byte, uint> MmpTestResults = new Dictionary<byte, uint>
        {
            { 9, 250 }, { 0x81, 1200 }, { 0x82, 25 }, { 0x84, 2000 }, { 0x8A, 0 }
        };

        /// <summary>Where received frames and warnings are written; null writes nothing.</summary>
        public TextWriter Log;

        // Numbers the program writes literally: the adapter info request (SerCom.GetInfoData),
        // the cup sensor calibration parameters (CupSensorCalibrationScreen) and the MMP descale
        // interval in litres, category 0 id 124 (MmpDescaling).
        private const ushort ADAPTER_INFO_REQUEST = 0xA014;
        private const int CSB_CALIB_TRAY_HIGH = 700005;
        private const int CSB_CALIB_TRAY_LOW = 700006;
        private const int DESCALE_INTERVAL = 124;

        private readonly string devicePath;
        private SerialPort port;
        private Thread reader;
        private volatile bool running;
        private bool online;
        private int oldDisplayLine;
        private readonly object sync = new object();
        private readonly Dictionary<long, int> parameters = new Dictionary<long, int>();
        private readonly HashSet<long> absent = new HashSet<long>();
        private readonly List<KeyValuePair<string, long>> seeded = new List<KeyValuePair<string, long>>();
        private readonly List<byte[]> frames = new List<byte[]>();
        private readonly List<byte[]> errorLog = new List<byte[]>();
        private readonly List<byte[]> pendingEvents = new List<byte[]>();

        public DispenserStandIn(string devicePath)
        {
            this.devicePath = devicePath;
        }

        /// <summary>
        /// Seeds the parameter table and starts answering on the device, which stays open until
        /// Stop. On a pty under Mono the process needs stubs/ptyshim.so (LD_PRELOAD).
        /// </summary>
        public DispenserStandIn Start()
        {
            Seed();
            port = new SerialPort(devicePath, 38400, Parity.None, 8, StopBits.One);
            port.ReadTimeout = 100;
            port.Open();
            running = true;
            reader = new Thread(Run);
            reader.IsBackground = true;
            reader.Name = "Dispenser stand-in";
            reader.Start();
            return this;
        }

        public void Stop()
        {
            running = false;
            if (reader != null)
            {
                reader.Join();
            }
            if (port != null)
            {
                port.Close();
            }
        }

        #region Table and events for the caller

        public int GetParameter(Modules module, int id)
        {
            lock (sync)
            {
                int value;
                parameters.TryGetValue(Key(module, id), out value);
                return value;
            }
        }

        public void SetParameter(Modules module, int id, int value)
        {
            lock (sync)
            {
                parameters[Key(module, id)] = value;
            }
        }

        public int GetParameter(Modules module, string name)
        {
            return GetParameter(module, ParameterStorage.GetParameterStorage().GetParameterId(module, name));
        }

        public void SetParameter(Modules module, string name, int value)
        {
            SetParameter(module, ParameterStorage.GetParameterStorage().GetParameterId(module, name), value);
        }

        /// <summary>
        /// The board lacks this parameter: reads and writes answer parameter id -1.
        /// </summary>
        public void SetAbsent(Modules module, int id)
        {
            lock (sync)
            {
                absent.Add(Key(module, id));
            }
        }

        /// <summary>
        /// Every frame received from the program, header included, and each byte outside a frame
        /// (the 'U','D' probe, old-dispenser keys) on its own.
        /// </summary>
        public List<byte[]> Frames
        {
            get { lock (sync) { return new List<byte[]>(frames); } }
        }

        public void ClearFrames()
        {
            lock (sync)
            {
                frames.Clear();
            }
        }

        /// <summary>
        /// Adds an error log entry (MSG_MCB_LOG_ENTRY, or MSG_MMP_ERROR_EVENT when mmp is set).
        /// </summary>
        public void AddLogEntry(bool mmp, byte errorId, bool activated, DateTime time)
        {
            byte[] entry = Frame(mmp ? DefMessageId.MSG_MMP_ERROR_EVENT : DefMessageId.MSG_MCB_LOG_ENTRY,
                errorId, (byte)(activated ? 1 : 0), (byte)(time.Year - 2000), (byte)time.Month, (byte)time.Day,
                (byte)time.Hour, (byte)time.Minute, (byte)time.Second);
            lock (sync)
            {
                errorLog.Add(entry);
            }
        }

        /// <summary>
        /// Sends an unsolicited frame once the program is online (after its active error
        /// request), never during detection.
        /// </summary>
        public void QueueEvent(ushort messageId, params byte[] payload)
        {
            lock (sync)
            {
                pendingEvents.Add(Frame(messageId, payload));
                if (online)
                {
                    SendPendingEvents();
                }
            }
        }

        /// <summary>
        /// UIB button report: read1 goes to PAR_UIB_BUTTONS_READ1, the top three bytes of read2 to
        /// PAR_UIB_BUTTONS_READ2.
        /// </summary>
        public void QueueUibButtons(int read1, int read2)
        {
            // A read of the button parameters gives what the report says.
            SetParameter(Modules.UIB, "PAR_UIB_BUTTONS_READ1", read1);
            SetParameter(Modules.UIB, "PAR_UIB_BUTTONS_READ2", read2 & ~0xFF);
            QueueEvent(Constants.UIB_SERVICE_RESPONSE_ID, Constants.BUTTON_REPORT,
                (byte)(read1 >> 24), (byte)(read1 >> 16), (byte)(read1 >> 8), (byte)read1,
                (byte)(read2 >> 24), (byte)(read2 >> 16), (byte)(read2 >> 8));
        }

        /// <summary>
        /// PIB button report: bits 0-3 are PAR_TEST_BUTTONS, bit 4 PAR_TEST_FREE_VEND_SWITCH.
        /// </summary>
        public void QueuePibButtons(byte buttons)
        {
            SetParameter(Modules.PIB, "PAR_TEST_BUTTONS", buttons & 0x0F);
            SetParameter(Modules.PIB, "PAR_TEST_FREE_VEND_SWITCH", (buttons >> 4) & 1);
            QueueEvent(Constants.PIB_SERVICE_RESPONSE_ID, Constants.BUTTON_REPORT, buttons, 0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Reports ActiveErrors as the dispenser does when they change.
        /// </summary>
        public void QueueActiveErrors()
        {
            QueueEvent(DefMessageId.MSG_ACTIVE_ERROR_RESP1_MCB, Words(ActiveErrors[0], ActiveErrors[1]));
            QueueEvent(DefMessageId.MSG_ACTIVE_ERROR_RESP2_MCB, Words(ActiveErrors[2], ActiveErrors[3]));
        }

        #endregion

        /// <summary>
        /// Seeds the values that steer the program; a name the table lacks is skipped with a
        /// warning.
        /// </summary>
        private void Seed()
        {
            int platform = ('B' << 24) + 20305;
            object[] seeds =
            {
                Modules.MCB, "PAR_DISPENSER_TYPE", Type,
                Modules.MCB, "PAR_PAYMENT_AVAILABLE", 1,
                Modules.MCB, "PAR_MMP_AVAILABLE", 1,
                Modules.PIB, "PAR_PAYMENT_SYSTEM_TYPE", 1,
                Modules.MCB, "PAR_MCB_VERSION", 10203,
                Modules.MCB, "PAR_UIB_VERSION", 10100,
                Modules.MCB, "PAR_PIB_VERSION", 20000,
                Modules.MCB, "PAR_CIB_VERSION", 10000,
                Modules.MCB, "PAR_PLATFORM_VERSION", platform,
                Modules.MCB, "PAR_OLD_PLATFORM_VERSION", platform,
                Modules.MCB, "PAR_DISPENSER_FW_TYPE", 1,
                Modules.MCB, "PAR_CUR_LANGUAGE", 1,
                Modules.MCB, "PAR_MMP_FW_UC_VERSION", 10000,
                Modules.MCB, "PAR_BIBL_INGREDIENT", (int)Ingredient.COFFEE,
                Modules.MCB, "PAR_BIBL_OUTLETL_ID", (int)OutletId.LEFT_OUTLET,
                Modules.MCB, "PAR_BIBM_INGREDIENT", (int)Ingredient.MILK,
                Modules.MCB, "PAR_BIBM_OUTLETL_ID", (int)OutletId.LEFT_OUTLET,
                Modules.MCB, "PAR_BIBR_INGREDIENT", (int)Ingredient.CHOCO,
                Modules.MCB, "PAR_BIBR_OUTLETL_ID", (int)OutletId.RIGHT_OUTLET,
                Modules.MCB, "PAR_BTN11_OUTLET_ID", (int)OutletId.LEFT_OUTLET,
                Modules.MCB, "PAR_BTN12_OUTLET_ID", (int)OutletId.LEFT_OUTLET,
                Modules.MCB, "PAR_BTN21_OUTLET_ID", (int)OutletId.RIGHT_OUTLET,
                Modules.MCB, "PAR_BTN22_OUTLET_ID", (int)OutletId.RIGHT_OUTLET,
                Modules.MCB, "PAR_BTN41_OUTLET_ID", (int)OutletId.WATER_OUTLET,
            };
            SetParameter(Modules.MMP, DESCALE_INTERVAL, MmpDescaleCounter);
            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            for (int i = 0; i < seeds.Length; i += 3)
            {
                Modules module = (Modules)seeds[i];
                string name = (string)seeds[i + 1];
                try
                {
                    int id = ps.GetParameterId(module, name);
                    SetParameter(module, id, (int)seeds[i + 2]);
                    seeded.Add(new KeyValuePair<string, long>(name, Key(module, id)));
                }
                catch (AppException)
                {
                    Write("warning: {0} {1} is not in the parameter table, not seeded", module, name);
                }
            }
        }

        private void Run()
        {
            List<byte> rx = new List<byte>();
            byte[] buffer = new byte[1024];

            while (running)
            {
                int n;
                try
                {
                    n = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                for (int i = 0; i < n; i++)
                {
                    rx.Add(buffer[i]);
                }
                int length;
                while (rx.Count > 0 && (length = FrameLength(rx)) > 0 && rx.Count >= length)
                {
                    byte[] frame = rx.GetRange(0, length).ToArray();
                    rx.RemoveRange(0, length);
                    lock (sync)
                    {
                        frames.Add(frame);
                        Handle(frame);
                    }
                }
            }
        }

        /// <summary>
        /// Bytes the frame at the start of rx takes: a byte outside a frame counts alone, a frame
        /// takes what the program writes for its id. 0 means more bytes are needed.
        /// </summary>
        private static int FrameLength(List<byte> rx)
        {
            if (rx[0] != Constants.STX_CHARACTER || (rx.Count > 1 && rx[1] != Constants.PROTOCOL_ID))
            {
                return 1;
            }
            if (rx.Count < 4)
            {
                return 0;
            }
            ushort id = (ushort)(rx[2] << 8 | rx[3]);
            switch (id)
            {
                case DefMessageId.MSG_WBSD_PAR_REQ:
                    return MessageLength.MSG_PARAMETER_REQUEST;
                case DefMessageId.MSG_WBSD_PAR_WRITE_REQ:
                    return MessageLength.MSG_PARAMETER_WRITE;
                case DefMessageId.MSG_ACTIVE_ERROR_REQ:
                    return MessageLength.MSG_ACTIVE_ERROR_REQ;
                case DefMessageId.MSG_LOG_ENTRY_REQ:
                    return MessageLength.MSG_LOG_ENTRY_REQ;
                case DefMessageId.MSG_FW_DOWNLOAD_ST:
                    return MessageLength.MSG_FW_DOWNLOAD_ST;
                case DefMessageId.MSG_APPLICATION_START:
                    return MessageLength.MSG_APPLICATION_START;
                case DefMessageId.MSG_LANGUAGE_START:
                    return MessageLength.MSG_LANGUAGE_START;
                case DefMessageId.MSG_TEMPLATE_START:
                    return MessageLength.MSG_TEMPLATE_START;
                case DefMessageId.MSG_MMP_TEST_REQUEST:
                    return MessageLength.MSG_MMP_TEST_REQUEST;
                case DefMessageId.MSG_MMP_AUTORESET_MODE:
                    return MessageLength.MSG_MMP_AUTORESET_MODE;
                case DefMessageId.MSG_MMP_CALIBRATION_CMD:
                    return MessageLength.MSG_MMP_CALIBRATION_CMD;
                case DefMessageId.MSG_MMP_CALIBRATION_SETVALUE:
                    return MessageLength.MSG_MMP_CALIBRATION_SETVALUE;
                case DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER:
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET:
                    // Dispenser.cs sends both with the parameter request length.
                    return MessageLength.MSG_PARAMETER_REQUEST;
                case DefMessageId.MSG_FW_DATA_DOWNLOAD:
                case DefMessageId.MSG_LANGUAGE_DATA:
                case DefMessageId.MSG_TEMPLATE_DATA:
                    return rx.Count < 6 ? 0 : 6 + (rx[4] << 8 | rx[5]);
            }
            switch (id & 0xFFF)
            {
                case DefMessageId.MSG_DISP_PAR_REQ:
                    return MessageLength.MSG_PARAMETER_REQUEST;
                case DefMessageId.MSG_DISP_PAR_WRITE_REQ:
                    return MessageLength.MSG_PARAMETER_WRITE;
            }
            return 4;
        }

        private void Handle(byte[] f)
        {
            Write("rx {0}", BitConverter.ToString(f));
            if (f.Length == 1)
            {
                if (OldDispenser)
                {
                    PressKey(f[0]);
                }
                return;
            }
            ushort id = (ushort)(f[2] << 8 | f[3]);
            if (id == ADAPTER_INFO_REQUEST)
            {
                // A new detection starts: hold events until the program is online again.
                online = false;
                Send(Encoding.ASCII.GetBytes(AdapterInfo.PadRight(100)));
                return;
            }
            if (OldDispenser)
            {
                return;
            }
            switch (id)
            {
                case DefMessageId.MSG_WBSD_PAR_REQ:
                    Parameter(Modules.MCB, f, false);
                    return;
                case DefMessageId.MSG_WBSD_PAR_WRITE_REQ:
                    Parameter(Modules.MCB, f, true);
                    return;
                case DefMessageId.MSG_ACTIVE_ERROR_REQ:
                    Send(Frame(DefMessageId.MSG_ACTIVE_ERROR_RESP1_MCB, Words(ActiveErrors[0], ActiveErrors[1])));
                    Send(Frame(DefMessageId.MSG_ACTIVE_ERROR_RESP2_MCB, Words(ActiveErrors[2], ActiveErrors[3])));
                    online = true;
                    SendPendingEvents();
                    return;
                case DefMessageId.MSG_LOG_ENTRY_REQ:
                    SendLog(f[5] << 8 | f[6], f[7] << 8 | f[8]);
                    return;
                case DefMessageId.MSG_FW_DOWNLOAD_ST:
                case DefMessageId.MSG_LANGUAGE_START:
                case DefMessageId.MSG_TEMPLATE_START:
                case DefMessageId.MSG_FW_DATA_DOWNLOAD:
                case DefMessageId.MSG_LANGUAGE_DATA:
                case DefMessageId.MSG_TEMPLATE_DATA:
                    SendResult(id);
                    return;
                case DefMessageId.MSG_APPLICATION_START:
                    Send(Frame(DefMessageId.MSG_APPLICATION_RESULT, f[4]));
                    return;
                case DefMessageId.MSG_MMP_TEST_REQUEST:
                    uint result;
                    Send(Frame(id, Words(MmpTestResults.TryGetValue(f[4], out result) ? result : 1)));
                    return;
                case DefMessageId.MSG_MMP_AUTORESET_MODE:
                    Send(Frame(id, Words(2)));
                    return;
                case DefMessageId.MSG_MMP_CALIBRATION_CMD:
                case DefMessageId.MSG_MMP_CALIBRATION_SETVALUE:
                    Send(Frame(id, Words((uint)MmpCalibrationResult)));
                    return;
                case DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER:
                    Send(Frame(DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING, Words((uint)MmpDescaleCounter)));
                    return;
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET:
                    // Answers the counter before the reset; it restarts at the MMP descale interval.
                    Send(Frame(id, Words((uint)MmpDescaleCounter)));
                    MmpDescaleCounter = GetParameter(Modules.MMP, DESCALE_INTERVAL);
                    return;
            }
            switch (id & 0xFFF)
            {
                case DefMessageId.MSG_DISP_PAR_REQ:
                    Parameter((Modules)(id >> 12), f, false);
                    return;
                case DefMessageId.MSG_DISP_PAR_WRITE_REQ:
                    Parameter((Modules)(id >> 12), f, true);
                    return;
            }
        }

        /// <summary>
        /// Reads or writes one parameter and answers with its id and value; a write is stored
        /// and echoed. CSB calibration writes are followed by the calibration result.
        /// </summary>
        private void Parameter(Modules module, byte[] f, bool write)
        {
            int id = f[4] << 24 | f[5] << 16 | f[6] << 8 | f[7];
            long key = Key(module, id);
            if (write && !absent.Contains(key))
            {
                parameters[key] = f[8] << 24 | f[9] << 16 | f[10] << 8 | f[11];
            }
            int value;
            parameters.TryGetValue(key, out value);
            ushort reply = module == Modules.MCB ? DefMessageId.MSG_RESPONSE
                : (ushort)((int)module << 12 | DefMessageId.MSG_DISP_RESPONSE);
            Send(Frame(reply, Words(absent.Contains(key) ? 0xFFFFFFFF : (uint)id, (uint)value)));

            if (write && module == Modules.CSB && value == 1 && (id == CSB_CALIB_TRAY_HIGH || id == CSB_CALIB_TRAY_LOW))
            {
                Send(Frame(Constants.CSB_SERVICE_RESPONSE_ID, 0, 0, 0,
                    id == CSB_CALIB_TRAY_HIGH ? Constants.CSB_CALIB_TRAY_HIGH_RESULT : Constants.CSB_CALIB_TRAY_LOW_RESULT,
                    0, 0, 0, CsbCalibrationResult));
            }
        }

        /// <summary>
        /// Sends at most count entries from offset, and an all-zero entry after a short block.
        /// </summary>
        private void SendLog(int count, int offset)
        {
            int sent = 0;
            for (int i = offset; i < errorLog.Count && sent < count; i++, sent++)
            {
                Send(errorLog[i]);
            }
            if (sent < count)
            {
                Send(Frame(DefMessageId.MSG_MCB_LOG_ENTRY, new byte[8]));
            }
        }

        private void SendResult(ushort id)
        {
            ushort result = id == DefMessageId.MSG_FW_DOWNLOAD_ST || id == DefMessageId.MSG_FW_DATA_DOWNLOAD
                ? DefMessageId.MSG_FW_DOWNLOAD_RESULT
                : id == DefMessageId.MSG_LANGUAGE_START || id == DefMessageId.MSG_LANGUAGE_DATA
                ? DefMessageId.MSG_LANGUAGE_RESULT : DefMessageId.MSG_TEMPLATE_RESULT;
            Send(Frame(result, DownloadResult));
        }

        private void SendPendingEvents()
        {
            foreach (byte[] e in pendingEvents)
            {
                Send(e);
            }
            pendingEvents.Clear();
        }

        /// <summary>
        /// Old dispenser: 'U' and 'D' scroll through the seeded parameters, any key redraws the
        /// display (line 1 the name, line 2 the value).
        /// </summary>
        private void PressKey(byte key)
        {
            if (seeded.Count == 0)
            {
                return;
            }
            if (key == 'U')
            {
                oldDisplayLine = (oldDisplayLine + seeded.Count - 1) % seeded.Count;
            }
            else if (key == 'D')
            {
                oldDisplayLine = (oldDisplayLine + 1) % seeded.Count;
            }
            KeyValuePair<string, long> item = seeded[oldDisplayLine];
            string line1 = item.Key.Replace("PAR_", "");
            string line2 = parameters[item.Value].ToString();
            List<byte> display = new List<byte>();
            display.Add(Constants.CLEAR_DISPLAY);
            display.AddRange(Encoding.ASCII.GetBytes(line1.Length > 16 ? line1.Substring(0, 16) : line1));
            display.Add(Constants.MOVE_BEGIN_LINE_2);
            display.AddRange(Encoding.ASCII.GetBytes(line2));
            Send(display.ToArray());
        }

        private static long Key(Modules module, int id)
        {
            return (long)module << 32 | (uint)id;
        }

        private static byte[] Words(params uint[] words)
        {
            byte[] b = new byte[words.Length * 4];
            for (int i = 0; i < words.Length; i++)
            {
                b[4 * i] = (byte)(words[i] >> 24);
                b[4 * i + 1] = (byte)(words[i] >> 16);
                b[4 * i + 2] = (byte)(words[i] >> 8);
                b[4 * i + 3] = (byte)words[i];
            }
            return b;
        }

        private static byte[] Frame(ushort messageId, params byte[] payload)
        {
            byte[] f = new byte[4 + payload.Length];
            f[0] = Constants.STX_CHARACTER;
            f[1] = Constants.PROTOCOL_ID;
            f[2] = (byte)(messageId >> 8);
            f[3] = (byte)messageId;
            payload.CopyTo(f, 4);
            return f;
        }

        /// <summary>
        /// One write per reply, so a reply never arrives in pieces.
        /// </summary>
        private void Send(byte[] bytes)
        {
            Write("tx {0}", BitConverter.ToString(bytes));
            port.Write(bytes, 0, bytes.Length);
        }

        private void Write(string format, params object[] args)
        {
            if (Log != null)
            {
                Log.WriteLine(format, args);
            }
        }
    }
}
