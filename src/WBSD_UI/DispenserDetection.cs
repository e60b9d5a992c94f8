/*
 * Runs a detection loop that acts whenever its mode is DETECT: it opens the configured serial
 * port, reads the adapter's info and probes for a connected dispenser. It tries an older protocol
 * first and then the newer framed one. It reports the outcome to WBSDForm as EMULATOR, as ONLINE
 * with a dispenser type, or as OFFLINE, and switches its own mode to that result, so the loop
 * idles until something sets DETECT again. Incoming bytes arrive through the DataReceived callback
 * on another thread and collect in rxBuffer under rxLock; each probe clears the count, writes,
 * sleeps, then inspects what arrived.
 */
using System;
using System.Threading;

using static WBSD_UI.Utils;

namespace WBSD_UI
{
    public class DispenserDetection
    {
        /// <summary>
        /// Created once at type load; GetDispenserDetection returns this single instance.
        /// </summary>
        private static DispenserDetection dispenserDetection = new DispenserDetection();

        private SerCom serCom = SerCom.GetSerCom();
        /// <summary>
        /// Holds at most 256 bytes per probe; DataReceived drops anything beyond that.
        /// </summary>
        private byte[] rxBuffer = new byte[256];
        private int rxBufferCount;
        private Object rxLock = new Object();
        /// <summary>
        /// Starts as INIT, so Detect does nothing until SetMode(DETECT) is called.
        /// </summary>
        private AppMode mode = AppMode.INIT;
        private Object modeLock = new Object();
        private BlockingQueue<SetModeRequest> setModeRequests = new BlockingQueue<SetModeRequest>();

        public static DispenserDetection GetDispenserDetection()
        {
            return dispenserDetection;
        }

        public void Detect()
        {
            while (true)
            {
                DispenserType dt;

                // Checks the mode every 250 ms.
                Thread.Sleep(250);
                if (mode == AppMode.DETECT)
                {
                    try
                    {
                        // Any exception during port setup or the adapter query goes to the catch,
                        // which records chip side 0, switches to OFFLINE and restarts the loop.
                        serCom.Init(AppSettings.GetAppSettings().ComPort);

                        SerCom.WbsdAdapterInfo adapterInfo = serCom.GetInfoData();
                        // Install dataReceived handler
                        serCom.InstallDataReceivedCb(DataReceived);

                        ParameterStorage ps = ParameterStorage.GetParameterStorage();
                        ps.Set(Modules.WBSD, Constants.PAR_WBSD_ADAPTER_VERSION, adapterInfo.iVersion, -1);
                        // The adapter serial number is always stored as 0.
                        ps.Set(Modules.WBSD, Constants.PAR_WBSD_ADAPTER_SERIALNR, 0, -1);
                        ps.Set(Modules.WBSD, Constants.PAR_WBSD_ADAPTER_CHIPSIDE, adapterInfo.iChipSide, -1);
                    }
                    catch (Exception ex)
                    {
                        // Set to offline mode if can not find adapter
                        GetLog().Info("Failed to read data from WBSD Adapter: " + ex.Message);
                        ParameterStorage.GetParameterStorage().Set(Modules.WBSD, Constants.PAR_WBSD_ADAPTER_CHIPSIDE, 0, -1);
                        SetMode(AppMode.OFFLINE);
                        WBSDForm.GetWBSDForm().SendApplicationEvent(this, AppMode.OFFLINE, DispenserType.C100);
                        continue;
                    }

                    // Try old dispenser dialog
                    Thread.Sleep(500);
                    // The old-protocol probe runs first; the new protocol is tried only when no
                    // recognizable old-style reply arrives.
                    if (PollOldDispenser())
                    {
                        SetMode(AppMode.EMULATOR);
                        GetLog().Info("Old dispenser detected: start emulator mode");

                        // Send Event that we're connected to an old dispenser
                        WBSDForm.GetWBSDForm().SendApplicationEvent(this, AppMode.EMULATOR, DispenserType.NONE);
                    }
                    // Try WBSD dialog
                    else if (PollNewDispenser(out dt))
                    {
                        SetMode(AppMode.ONLINE);
                        GetLog().Info("Detected dispenser: " + dt);

                        // Send Event that we're connected to a WBSD device.
                        WBSDForm.GetWBSDForm().SendApplicationEvent(this, AppMode.ONLINE, dt);
                    }
                    else
                    {
                        // No dispenser answered, so the port is closed before going offline.
                        DeInit();
                        SetMode(AppMode.OFFLINE);
                        GetLog().Info("No dispenser found");

                        // When offline, switch back to default
                        WBSDForm.GetWBSDForm().SendApplicationEvent(this, AppMode.OFFLINE, DispenserType.C100);
                    }
                }
                else if (mode == AppMode.EXIT)
                {
                    // On EXIT the loop ends and the port is closed below.
                    break;
                }
            }
            DeInit();
            GetLog().Debug("Ended DispenserDetection thread");
        }

        /// <summary>
        /// Sends 'U' and then 'D', one byte each, waits 1 s, and reports an old dispenser when the
        /// first byte received is one of the six listed constants such as CLEAR_DISPLAY or
        /// MOVE_LEFT.
        /// </summary>
        private bool PollOldDispenser()
        {
            byte[] buffer = new byte[8];

            // Clear Rx buffer
            lock (rxLock)
            {
                // Reset under rxLock so that only bytes arriving after this point are inspected.
                rxBufferCount = 0;
            }
            Flush();

            buffer[0] = (byte) 'U';
            WriteBytes(buffer, 1, 1);

            buffer[0] = (byte) 'D';
            WriteBytes(buffer, 1, 1);

            Thread.Sleep(1000);

            lock (rxLock)
            {
                if (rxBufferCount > 0)
                {
                    if (rxBuffer[0] == Constants.CLEAR_DISPLAY ||
                        rxBuffer[0] == Constants.MOVE_LEFT ||
                        rxBuffer[0] == Constants.BLINK_ON ||
                        rxBuffer[0] == Constants.BLINK_OFF ||
                        rxBuffer[0] == Constants.MOVE_BEGIN_LINE_2 ||
                        rxBuffer[0] == Constants.MOVE_BEGIN_LINE_1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sends an 8-byte read request (messageId) of parameter 1 and waits 1 s. Values other than 100, 160,
        /// 300, 600 and 700 leave type C100.
        /// </summary>
        private bool PollNewDispenser(out DispenserType type)
        {
            // Request frame: start byte, protocol ID, big-endian message ID, then the 4-byte
            // parameter ID 1. Only the first 8 of the 16 buffer bytes are written.
            int messageId = Constants.MCB_PAR_GET_MSG_ID;
            byte[] buffer = new byte[16];
            int dispenserTypeValue = 0;

            // Clear Rx buffer
            lock (rxLock)
            {
                rxBufferCount = 0;
            }

            // Read device ID parameter request
            buffer[0] = Constants.STX_CHARACTER;      // Start byte
            buffer[1] = Constants.PROTOCOL_ID;   // Protocol ID
            buffer[2] = (byte) (messageId >> 8);
            buffer[3] = (byte) messageId;
            buffer[4] = 0;
            buffer[5] = 0;
            buffer[6] = 0;
            buffer[7] = 1;

            Flush();
            WriteBytes(buffer, buffer.Length, 8);

            Thread.Sleep(1000);
            type = DispenserType.C100; // Default

            lock (rxLock)
            {
                // Read response to device ID parameter request
                if (rxBufferCount >= 12 && 
                    rxBuffer[0] == 2 &&     // Start byte
                    rxBuffer[1] == 0xb7 &&  // Protocol ID
                    rxBuffer[2] == 0xa1 &&  // READ response
                    rxBuffer[3] == 0x12 &&  //       "
                    rxBuffer[4] == 0 &&     // Param ID
                    rxBuffer[5] == 0 &&     //       "
                    rxBuffer[6] == 0x00 &&  //       "
                    rxBuffer[7] == 0x01)    // Param ID
                {
                    // Bytes 8–11 hold the value big-endian. Example: 0x00, 0x00, 0x01, 0x2C give
                    // 300, which maps to C300.
                    dispenserTypeValue = (rxBuffer[8] << 24);
                    dispenserTypeValue += (rxBuffer[9] << 16);
                    dispenserTypeValue += (rxBuffer[10] << 8);
                    dispenserTypeValue += rxBuffer[11];
                    type = DispenserType.C100; // Default
                    switch (dispenserTypeValue)
                    {
                        case 100:
                            type = DispenserType.C100;
                            break;
                        case 160:
                            type = DispenserType.C160;
                            break;
                        case 300:
                            type = DispenserType.C300;
                            break;
                        case 600:
                            type = DispenserType.C600;
                            break;
                        case 700:
                            type = DispenserType.C700;
                            break;
                    }

                    // Return true only if dispenser type was mapped to a valid type
                    return type != DispenserType.NONE;
                }
            }

            // Fewer than 12 bytes or a header mismatch means no new-protocol dispenser was found.
            return false;
        }

        /// <summary>
        /// Registered as the serial callback in Detect. Appends bytes to rxBuffer under rxLock and
        /// silently drops any that do not fit.
        /// </summary>
        private void DataReceived(byte[] data, int nrOfDataBytes)
        {
            // This method is called from a different thread than RALVETEC mainthread

            lock (rxLock)
            {
                for (int i = 0; i < nrOfDataBytes; i++)
                {
                    if (rxBufferCount < rxBuffer.Length)
                    {
                        rxBuffer[rxBufferCount] = data[i];
                        rxBufferCount++;
                    }
                }
            }
        }

        /// <summary>
        /// A write failure closes the port instead of throwing; the probe then sees no reply and
        /// reports false.
        /// </summary>
        private void WriteBytes(byte[] buffer, int bufferSize, int bytesToWrite)
        {
            try
            {
                serCom.WriteBytes(buffer, bufferSize, bytesToWrite);
            }
            catch
            {
                serCom.DeInit();
            }
        }

        /// <summary>
        /// A failed flush likewise closes the port rather than throwing.
        /// </summary>
        private void Flush()
        {
            try
            {
                serCom.Flush();
            }
            catch
            {
                DeInit();
            }
        }

        private void DeInit()
        {
            if (serCom != null)
            {
                serCom.DeInit();
            }
        }

        /// <summary>
        /// EXIT is final: once it is set, later calls are ignored, so an OFFLINE or EMULATOR set by
        /// the loop cannot undo a shutdown.
        /// </summary>
        public void SetMode(AppMode mode)
        {
            lock (modeLock)
            {
                if (this.mode != AppMode.EXIT)
                {
                    this.mode = mode;
                }
            }
        }
    }
}
