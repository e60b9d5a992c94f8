/*
 * Provides one shared serial port for talking to an adapter, reached through GetSerCom. Init opens
 * the port at the data-mode rate and sends incoming bytes to a replaceable callback. On .NET the
 * DataReceived event delivers them; on Mono a polling thread does. GetInfoData briefly reopens the
 * port at the command-mode rate, sends a four-byte query and parses the text reply into
 * WbsdAdapterInfo. It then reopens the port at the data rate and restores the callback. Until Init
 * has run, the public methods return early.
 */
using System;
using System.IO.Ports;

namespace WBSD_UI
{
    public class SerCom
    {
        /// <summary>
        /// Created once when the class is first used; GetSerCom hands out this same instance every
        /// time.
        /// </summary>
        private static SerCom serCom = new SerCom();

	/// <summary>
	/// Used as the baud rate for the info query in GetInfoData, while MAGIC_BAUDRATE_WBSD is used
	/// for normal traffic.
	/// </summary>
	private const int MAGIC_BAUDRATE_CMDMODE = 0xCCCC;
	private const int MAGIC_BAUDRATE_WBSD = 0xCAFE;
	/// <summary>
	/// Evaluated once: the Mono.Runtime type exists only when running on Mono.
	/// </summary>
	private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;
        private SerialPort serialPort;
        private string portId;
        /// <summary>
        /// Set at the end of Init and cleared by DeInit. While it is false, Flush, ReadBytes,
        /// WriteBytes and the callback setters return without touching the port.
        /// </summary>
        private bool isInitialized = false;

        public delegate void DataReceivedCb(byte[] data, int nrOfDataBytes);
        /// <summary>
        /// Called with every chunk DataReceiveHandler reads; null means incoming bytes are read and
        /// dropped.
        /// </summary>
        DataReceivedCb dataReceivedCb;


        public static SerCom GetSerCom()
        {
            return serCom;
        }


	/// <summary>
	/// Only the first call takes effect; a later call with another portId is ignored until DeInit.
	/// </summary>
	public void Init(string portId)
        {

		// check if already initialized ... skip initializationm process
		if (isInitialized)
		{
			return;
		}


		this.portId = portId;

		// initialize the serial port
		serialPort = new SerialPort(portId, MAGIC_BAUDRATE_WBSD, Parity.None, 8, StopBits.One);
		if (serialPort.IsOpen)
		{
			serialPort.Close();
		}
		// A write that cannot finish within 500 ms throws TimeoutException.
		serialPort.WriteTimeout = 500;
		// A threshold of 1 raises DataReceived as soon as any single byte arrives. Mono does not
		// implement the setter; there StartMonoReader passes on every byte.
		if (!isMono) serialPort.ReceivedBytesThreshold = 1;
        serialPort.WriteBufferSize = Constants.RTX_BUFFER_SIZE;
        serialPort.ReadBufferSize = Constants.RTX_BUFFER_SIZE;
        serialPort.Open();

        // By default received bytes are only logged, until InstallDataReceivedCb replaces this.
        this.dataReceivedCb = DebugDataReceivedCb;

		//subscribe for the event
		serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceiveHandler);
		StartMonoReader(serialPort);

		isInitialized = true;
	}


	public WbsdAdapterInfo GetInfoData()
	{
		// Saved so the caller's callback is restored after the query.
		DataReceivedCb myDataReceivedCb = dataReceivedCb;
		char[] InformationData = new char[100];

		// Before Init the result has empty strings and zero codes.
		if (!isInitialized)
		{
			return new WbsdAdapterInfo ("");
		}

		// While the port is being switched, any bytes that get handled are discarded instead of
		// passed on.
		dataReceivedCb = null;

		// reinit the serial port
		if (serialPort.IsOpen)
		{
			serialPort.Close();
		}

		// A new SerialPort object replaces the old one, so the old DataReceived subscription does
		// not carry over.
		serialPort = new SerialPort(portId, MAGIC_BAUDRATE_CMDMODE, Parity.None, 8, StopBits.One);
		serialPort.ReadTimeout = 500;
		serialPort.Open();

		System.Threading.Thread.Sleep(250);

		byte[] command = new byte[] { Constants.STX_CHARACTER, Constants.PROTOCOL_ID, 0xA0, 0x14 };

		serialPort.Write(command, 0, 4);

		// The chars are decoded with the port's encoding. Read throws TimeoutException when
		// nothing arrives within ReadTimeout.
		int nrOfBytes = serialPort.Read(InformationData, 0, InformationData.Length);
		// Reads stop when 100 chars have arrived or when IsValid finds the required labels,
		// whichever comes first.
		while ((nrOfBytes < 100) && (!WbsdAdapterInfo.IsValid(InformationData)))
		{
			nrOfBytes += serialPort.Read(InformationData,
				nrOfBytes, InformationData.Length - nrOfBytes);
		}


		// restore states
		serialPort.Close();

		// reinit the serial port
		serialPort = new SerialPort(portId, MAGIC_BAUDRATE_WBSD, Parity.None, 8, StopBits.One);
		// The reopened port needs a fresh event subscription and, on Mono, a fresh reader thread;
		// the previous reader stops because its port is closed.
		serialPort.Open();
		dataReceivedCb = myDataReceivedCb;
		//subscribe for the event
		serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceiveHandler);
		StartMonoReader(serialPort);

		return new WbsdAdapterInfo(InformationData);
	}


	/// <summary>
	/// Holds the fields taken from the adapter's "Label: value\r\n" text lines, plus numeric codes
	/// for version and chip side.
	/// </summary>
	public struct WbsdAdapterInfo
	{
		private const string VERSION = "Version: ";
		private const string SERIALNR = "SerialNr: ";
		private const string CHIPSIDE = "Chip side: ";
		public const string SERIALNR_UNKNOWN = "Unknown";

		public const string CHIP_PC = "PC";
		public const string CHIP_DISPENSER = "Dispenser";

		public string Version;
		public string SerialNr;
		public string ChipSide;

		public int iVersion;
		public int iChipSide;

		public WbsdAdapterInfo(string empty)
		{
			Version = ChipSide = empty;
			SerialNr = empty;
			iVersion = iChipSide = 0;
		}

		/// <summary>
		/// The Version and Chip side labels and their trailing CRLF must be present; the serial
		/// number is optional and becomes "Unknown" when absent.
		/// </summary>
		public WbsdAdapterInfo(char[] InformationData)
		{
		      string data = new string(InformationData);
		      int nVer = data.IndexOf(VERSION);
		      int nSerial = data.IndexOf(SERIALNR);
		      int nChip = data.IndexOf(CHIPSIDE);

		      Version = data.Substring(nVer + VERSION.Length);
		      Version = Version.Substring(0, Version.IndexOf("\r\n"));
		      iVersion = 0;
		      // Each dot-separated part shifts the value by 100: "1.2.3" gives (1*100+2)*100+3 =
		      // 10203. Parsing stops at the first part that is not a number.
		      foreach (string s in Version.Split(new char[] { '.' }))
		      {
			      int i;
			      if (!int.TryParse(s, out i))
			      {
				      break;
			      }
			      iVersion = iVersion * 100 + i;
		      }

		      if (nSerial >= 0)
		      {
			      SerialNr = data.Substring(nSerial + SERIALNR.Length);
			      SerialNr = SerialNr.Substring(0, SerialNr.IndexOf("\r\n"));
		      }
		      else
		      {
			      SerialNr = SERIALNR_UNKNOWN;
		      }

		      ChipSide = data.Substring(nChip + CHIPSIDE.Length);
		      ChipSide = ChipSide.Substring(0, ChipSide.IndexOf("\r\n"));
		      // iChipSide is 1 for "PC", 2 for "Dispenser" and 0 for anything else.
		      if (CHIP_PC.Equals(ChipSide))
		      {
			      iChipSide = 1;
		      }
		      else if (CHIP_DISPENSER.Equals(ChipSide))
		      {
			      iChipSide = 2;
		      }
		      else
		      {
			      iChipSide = 0;
		      }
	      }

      
	      public static bool IsValid(char[] InformationData)
	      {
		      string data = new string(InformationData);

		      if (data.Contains(VERSION) && data.Contains(CHIPSIDE))
		      {
			      // "PC" or "Dispenser" may appear anywhere in the text, not only after the Chip
			      // side label.
			      if (data.Contains(CHIP_PC) || data.Contains(CHIP_DISPENSER))
			      {
				      return true;
			      }
		      }

		      return false;
	      }
	}

        #region Serial com port handling

	/// <summary>
	/// Mono never raises DataReceived, so there a background thread waits for bytes on this port
	/// and passes them to DataReceiveHandler until the port is closed.
	/// </summary>
	private void StartMonoReader(SerialPort port)
	{
		if (!isMono) return;
		// Polls every 5 ms; any exception, such as the port closing mid-read, ends the loop
		// silently.
		System.Threading.Thread reader = new System.Threading.Thread(delegate()
		{
			try
			{
				while (port.IsOpen)
				{
					// The handler ignores both arguments, so passing null event args is fine.
					if (port.BytesToRead > 0) DataReceiveHandler(port, null);
					else System.Threading.Thread.Sleep(5);
				}
			}
			catch (Exception) { }
		});
		reader.IsBackground = true;
		reader.Start();
	}

        private void DataReceiveHandler(object sender, SerialDataReceivedEventArgs e)
        {
            int nrOfReadBytes;
            byte[] buffer = new byte[256];

            lock (this.serialPort)
            {
                // Reads up to 256 bytes per pass until ReadBytes returns 0, so the callback is
                // also invoked a final time with a count of 0.
                do
                {
					// read the data a second time, till no data is available
                    nrOfReadBytes = this.ReadBytes(ref buffer, buffer.Length, buffer.Length);

					// callback Rx function
					if (dataReceivedCb != null)
					{
						dataReceivedCb(buffer, nrOfReadBytes);
					}
                }
                while (nrOfReadBytes > 0);
            }
        }


		/// <summary>
		/// Flush inBount Buffer.
		/// </summary>
        public void Flush()
        {
            if (!this.isInitialized)
            {
                Utils.GetLog().Debug("Serial communication is not initialized yet");
                return;
            }

			serialPort.DiscardInBuffer();
        }


        /// <summary>
        /// The count is capped at BytesToRead so Read returns at once. With 300 bytes waiting and
        /// bytesToRead 256, the first call reads 256 and the next reads 44.
        /// </summary>
        public int ReadBytes(ref byte[] buffer, int bufferSize, int bytesToRead)
        {
            if (!this.isInitialized)
            {
				Utils.GetLog().Debug("Serial communication is not initialized yet");
                return 0;
            }

            // in case where not all data could be received 
            bytesToRead = this.serialPort.BytesToRead > bytesToRead ? bytesToRead : this.serialPort.BytesToRead;

			if (bytesToRead == 0)
			{
				return 0;
			}

			return this.serialPort.Read(buffer, 0, bytesToRead);
        }

        public void WriteBytes(byte[] buffer, int bufferSize, int bytesToWrite)
        {
            if (!this.isInitialized)
            {
				return;
            }

            this.serialPort.Write(buffer, 0, bytesToWrite);
			// Pushes the written bytes out of the stream before returning.
			serialPort.BaseStream.Flush();
        }

        /// <summary>
        /// Deinitializes the PC's serial interface
        /// </summary>
        /// <returns></returns>
        public void DeInit()
        {
            if (!this.isInitialized)
            {
                return;
            }

            try
            {
                this.serialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceiveHandler);
                this.serialPort.Close();
            }
            catch
            {
				Utils.GetLog().Error("Exception during deinitialization of serial port");
            }

            // Cleared even when Close threw, so Init can open the port again.
            this.isInitialized = false;
        }

        /// <summary>
        /// Takes effect on the next received chunk; calls made before Init are ignored.
        /// </summary>
        public void InstallDataReceivedCb(DataReceivedCb dataReceivedCb)
        {
            if (!this.isInitialized)
            {
				Utils.GetLog().Debug("Serial communication is not initialized yet");
                return;
            }

            this.dataReceivedCb = dataReceivedCb;
        }

        public void UninstallDataReceivedCb()
        {
            if (!this.isInitialized)
            {
				Utils.GetLog().Debug("Serial communication is not initialized yet");
                return;
            }

            // install empty callback and just log the received data
			dataReceivedCb = DebugDataReceivedCb;
        }

        private void DebugDataReceivedCb(byte[] data, int nrOfDataBytes)
        {
            log4net.ILog log = Utils.GetLog();

            // Logs one line per byte as two hex digits.
            for (int i = 0; i < nrOfDataBytes; i++)
            {
                log.DebugFormat("Rx: {0:X2}", data[i]);
            }
        }
        #endregion
    }
}
