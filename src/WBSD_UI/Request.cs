/*
 * Carries one unit of work from the UI to whatever processes posted requests: a parameter read or
 * write, a firmware, template or language file upload, or a test with CAN and MMP values. Each
 * constructor fills only the fields its kind uses. The processor reports back through ResultOk,
 * UpdateResultOk and MmpResult, then calls RequestReady, which wakes a caller blocked in
 * WaitReady.
 */
using System;
using System.Threading;

namespace WBSD_UI
{
    public class Request
    {
        private RequestType type;

        private bool resultOk;
        private Parameter parameter;
        private bool isRead;

        private bool parameterUpdate;

        private String updateFile;
        private Modules updateModule;
        private bool updateResultOk;
        private int firmwareSize;
        private int firmwareOffset;
        private int languageId;

        private bool highPriority;


        private ushort canId;
        private byte mmpTestId;
        private byte mmpSpeedSetPoint;
        private ushort mmpVolume;
        private uint mmpResult;

        /// <summary>
        /// An AutoResetEvent: one Set releases a single WaitReady and resets; a Set that comes
        /// before the wait is kept until one wait consumes it.
        /// </summary>
        private System.Threading.AutoResetEvent ready = new AutoResetEvent(false);


        public Request(RequestType type, bool isRead, Parameter p, bool parameterUpdate, bool highPriority)
        {
            this.type = type;
            this.isRead = isRead;
            this.parameter = p;
            this.parameterUpdate = parameterUpdate;
            this.highPriority = highPriority;
            this.resultOk = false;
        }

        /// <summary>
        /// Read request with no parameter or file; all other fields keep their defaults.
        /// </summary>
        public Request(RequestType type)
        {
            this.type = type;
            this.isRead = true;
            this.resultOk = false;
        }

        /// <summary>
        /// arg0 is the firmware size for FIRMWARE and TEMPLATE and the language id for LANGUAGE.
        /// arg1 is the firmware offset, and both are ignored for other types.
        /// </summary>
        public Request(RequestType type, Modules module, String file, int arg0, int arg1 = 0)
        {
            this.type = type;
            this.isRead = false;
            this.updateModule = module;
            this.updateFile = file;

            if (type == RequestType.FIRMWARE || type == RequestType.TEMPLATE)
            {
                this.firmwareSize = arg0;
                this.firmwareOffset = arg1;
            }
            else if (type == RequestType.LANGUAGE)
            {
                this.languageId = arg0;
            }

            this.updateResultOk = false;
            this.resultOk = false;
        }

        public Request(RequestType type, Modules module, ushort CanId, byte MmpId, byte MmpSpeedSetPoint, ushort MmpVolume)
        {
            this.type = type;
            this.isRead = false;
            this.updateModule = module;

            this.canId = CanId;
            this.mmpTestId = MmpId;
            this.mmpSpeedSetPoint = MmpSpeedSetPoint;
            this.mmpVolume = MmpVolume;

            this.updateResultOk = false;
            this.resultOk = false;
        }

        public RequestType Type
        {
            get { return type; }
        }

        /// <summary>
        /// ResultOk and UpdateResultOk are separate outcomes. PlatformPackage requires both for
        /// firmware, only UpdateResultOk for languages, and only ResultOk for the bootloader and
        /// parameter writes.
        /// </summary>
        public bool ResultOk
        {
            get { return resultOk; }
            set { resultOk = value; }
        }

        public WBSD_UI.Parameter Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }

        public bool IsRead
        {
            get { return isRead; }
        }

        public bool ParameterUpdate
        {
            get { return parameterUpdate; }
        }

        public bool HighPriority
        {
            get { return highPriority; }
        }

        public Modules UpdateModule
        {
            get { return updateModule; }
        }

        public String UpdateFile
        {
            get { return updateFile; }
        }

        public bool UpdateResultOk
        {
            get { return updateResultOk; }
            set { updateResultOk = value; }
        }

        public int FirmwareSize
        {
            get { return firmwareSize; }
        }

        public int FirmwareOffset
        {
            get { return firmwareOffset; }
        }

        public int LanguageId
        {
            get { return languageId; }
        }

        public ushort CanId
        {
            get { return canId; }
        }

        public byte MmpTestId
        {
            get { return mmpTestId; }
        }

        public uint MmpResult
        {
            get { return mmpResult; }
            set { mmpResult = value; }
        }

        public byte MmpSpeedSetPoint
        {
            get { return mmpSpeedSetPoint; }
        }

        public ushort MmpVolume
        {
            get { return mmpVolume; }
        }

        public void RequestReady()
        {
            ready.Set();
        }

        /// <summary>
        /// Returns false if the timeout elapses first; -1 waits indefinitely, as used for file
        /// uploads.
        /// </summary>
        public bool WaitReady(int TimeoutMs)
        {
            return ready.WaitOne(TimeoutMs, true);
        }
    }
}
