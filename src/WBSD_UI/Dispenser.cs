/*
 * Drives a dispenser over a serial link using framed messages. Each frame starts with a start
 * byte, a protocol ID and a big-endian 16-bit message ID. Request methods build such a frame,
 * clear the reply queue, write it through the shared serial helper and, for most requests, wait a
 * bounded time for one matching reply. Incoming bytes come in through DataReceived, which
 * assembles one frame at a time; the payload length is looked up from the message ID.
 * AddRxMessageToQueue then routes the finished frame to the reply queue, routes notifications and
 * active-error frames to the event queue, or drops it. A single instance is created on first use
 * through GetDispenser, and serial errors close the port through DeInit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using EVVOVIA;

namespace WBSD_UI
{
    /// <summary>
    /// Single shared instance: the constructor is private, so GetDispenser is the way to obtain it,
    /// and all callers share the same queues and receive buffer.
    /// </summary>
    public class Dispenser
    {
        #region Fields
        /// <summary>
        /// Stored and exposed through ReadParametersSuspended; nothing in this class branches on
        /// it, so its meaning comes from the callers that set and test it.
        /// </summary>
        private bool readParametersSuspended = false;
        /// <summary>
        /// Stored and exposed through ReadParametersSuspensionRequestAccepted; like the flag above,
        /// only callers give it effect.
        /// </summary>
        private bool readParametersSuspensionRequestAccepted = false;

        /// <summary>
        /// Lower bound for the wait on firmware, application, language and template results; each
        /// result reader uses the larger of this and the configured CommTimeout, e.g. CommTimeout
        /// 3000 gives 5000 ms, while 8000 gives 8000 ms.
        /// </summary>
        const int MCB_COMM_FIRMWARE_TIMEOUT = 5000;   // ms messages from MCB
        /// <summary>
        /// Lower bound for the wait in MmpTestResultMessage, combined with CommTimeout the same
        /// way: CommTimeout 3000 gives 4500 ms.
        /// </summary>
        const int MMP_COMM_TEST_TIMEOUT = 4500;       // ms Test from MMP
        const int MMP_COMM_CALIBRATION_TIMEOUT = 100; // ms Warning, actually from PC != begins to consider the overall time for a vend!!!

        /// <summary>
        /// Lazily created by GetDispenser and null until its first call.
        /// </summary>
        private static Dispenser dispenser = null;
        /// <summary>
        /// Holds replies to requests; each request clears it before writing so that a late reply
        /// left over from an earlier timed-out request cannot be taken as the answer to the new
        /// one.
        /// </summary>
        private BlockingQueue<DispenserMessage> messageQueue = new BlockingQueue<DispenserMessage>();
        /// <summary>
        /// Holds status updates, active-error frames and board service responses; GetEventMessage
        /// takes from it without waiting, GetDispenserEventMessage waits up to CommTimeout.
        /// </summary>
        private BlockingQueue<DispenserMessage> eventQueue = new BlockingQueue<DispenserMessage>();
        /// <summary>
        /// Frame currently being assembled; its Length field is the state of the byte parser in
        /// DataReceived, and it is replaced by a new object once handed to a queue so queued frames
        /// are not overwritten by later bytes.
        /// </summary>
        private DispenserMessage rxMessage = new DispenserMessage();

        private SerCom serCom = null;   // Serial port utility functions
        private int totalRetryCount = 0;
        #endregion Fields

        #region Constructors and methods

        /// <summary>
        /// Registering DataReceived here means bytes from the port start feeding the frame
        /// assembler as soon as the instance exists.
        /// </summary>
        private Dispenser()
        {
            serCom = SerCom.GetSerCom();
            serCom.InstallDataReceivedCb(DataReceived);
            rxMessage = new DispenserMessage();
        }

        /// <summary>
        /// Registers DataReceived with the serial helper again, for callers that need the callback
        /// set up anew after construction.
        /// </summary>
        public void InstallDataReceivedHandler()
        {
            serCom.InstallDataReceivedCb(DataReceived);
        }

        /// <summary>
        /// Plain accessor over readParametersSuspended with no side effects.
        /// </summary>
        public bool ReadParametersSuspended
        {
            get
            {
                return this.readParametersSuspended;
            }

            set
            {
                this.readParametersSuspended = value;
            }
        }

        /// <summary>
        /// Plain accessor over readParametersSuspensionRequestAccepted with no side effects.
        /// </summary>
        public bool ReadParametersSuspensionRequestAccepted
        {
            get
            {
                return this.readParametersSuspensionRequestAccepted;
            }

            set
            {
                this.readParametersSuspensionRequestAccepted = value;
            }
        }

        /// <summary>
        /// The first call constructs the instance, which also registers the receive callback; later
        /// calls return that same instance.
        /// </summary>
        public static Dispenser GetDispenser()
        {
            if (dispenser == null)
            {
                dispenser = new Dispenser();
            }

            return dispenser;
        }

        /// <summary>
        /// Any exception from the serial write is swallowed after DeInit closes the port, so the
        /// caller gets no error here; the reply wait that follows then times out and the request
        /// reports failure.
        /// </summary>
        public void WriteBytes(byte[] buffer, int bufferSize, int bytesToWrite)
        {
            try
            {
                serCom.WriteBytes(buffer, bufferSize, bytesToWrite);
            }
            catch {
                DeInit();
            }
        }

        /// <summary>
        /// Returns the byte count from the serial helper, or 0 after closing the port when the read
        /// throws.
        /// </summary>
        public int ReadBytes(ref byte[] buffer, int bufferSize, int bytesToRead)
        {
            try
            {
                return serCom.ReadBytes(ref buffer, bufferSize, bytesToRead);
            }
            catch
            {
                DeInit();
                return 0;
            }
        }

        /// <summary>
        /// Discards pending serial data; on an exception the port is closed and the error is not
        /// passed on.
        /// </summary>
        public void Flush()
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

        /// <summary>
        /// Only the first Parameter in the array is sent and updated; an empty array throws at
        /// parameterArray[0]. The buffer is 16 bytes per element, but only MSG_PARAMETER_REQUEST
        /// bytes of it are written. Returns true once a reply with the matching module and
        /// parameter ID arrives within CommTimeout.
        /// </summary>
        public bool ReadParameters(params Parameter[] parameterArray)
        {
            // One parameter gives a 16-byte buffer, enough for the 8-byte request frame built
            // below.
            byte[] txBuf = new byte[parameterArray.Length * 16];
            int par;

            // Fills bytes 0–3 with the read-request header for the module and bytes 4–7 with the
            // parameter ID, big-endian.
            ParameterMsgHeader(true, parameterArray[0].Module, parameterArray[0].Id, ref txBuf, 0);

            // With the bounds 0 to 0 this loop body runs exactly once.
            for (int iRetry = 0; iRetry <= 0; iRetry++)
            {
                // Clearing before the write ties the next dequeued reply to this request rather
                // than to one sent earlier.
                messageQueue.Clear();
                WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_PARAMETER_REQUEST);
                // Reads one reply and checks its module-specific message ID and parameter ID; on
                // success the value it returns is stored back into the caller's Parameter object.
                if (ParameterResponseMessage(parameterArray[0].Module, parameterArray[0].Id, out par))
                {
                    Utils.GetLog().DebugFormat("Read successful (module {0}, parameter {1}, value {2})", parameterArray[0].Module, parameterArray[0].Id, par);
                    // Update parameter
                    parameterArray[0].Value = par;

                    return true;
                }
                else
                {
                    Utils.GetLog().ErrorFormat("Read failure (module {0}, parameter {1})", parameterArray[0].Module, parameterArray[0].Id);
                    if (iRetry < 0)
                    {
                        totalRetryCount++;
                        Utils.GetLog().ErrorFormat("Retry attempt {0} (total retries: {1})", iRetry + 1, totalRetryCount);
                    }
                }
            }
            Utils.GetLog().ErrorFormat("Read failure after {0} retries (module {1}, parameter {2})", 0, parameterArray[0].Module, parameterArray[0].Id);
            return false;
        }

        /// <summary>
        /// Sends the first Parameter's value and treats the write as successful only when the
        /// device echoes back the same value; an empty array throws at parameterArray[0].
        /// </summary>
        public bool WriteParameters(params Parameter[] parameterArray)
        {
            byte[] txBuf = new byte[parameterArray.Length * 16];
            int par;

            // Same 8-byte header as a read, but with the write message ID; the value follows in
            // bytes 8–11.
            ParameterMsgHeader(false, parameterArray[0].Module, parameterArray[0].Id, ref txBuf, 0);
            // Value is sent big-endian: 400 (0x00000190) becomes bytes 00 00 01 90 in positions 8
            // to 11.
            txBuf[8] = (byte)(parameterArray[0].Value >> 24);       // Value
            txBuf[9] = (byte)(parameterArray[0].Value >> 16);
            txBuf[10] = (byte)(parameterArray[0].Value >> 8);
            txBuf[11] = (byte)(parameterArray[0].Value);

            for (int iRetry = 0; iRetry <= 0; iRetry++)
            {
                messageQueue.Clear();
                WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_PARAMETER_WRITE);
                // The reply carries the value the device now holds, which is compared with the
                // requested value below.
                if (ParameterResponseMessage(parameterArray[0].Module, parameterArray[0].Id, out par))
                {
                    // A valid reply with a different value means the device did not take the
                    // requested value, so the method returns false at once instead of going round
                    // the loop again.
                    if (parameterArray[0].Value == par)
                    {
                        Utils.GetLog().DebugFormat("Write successful (module {0}, parameter {1}, value {2})", parameterArray[0].Module, parameterArray[0].Id, par);

                        return true;
                    }

                    // This outcome is written to the console, not to the application log used by
                    // the other branches.
                    Console.WriteLine("Write rejected (module {0}, parameter {1}, value {2} => {3})", parameterArray[0].Module, parameterArray[0].Id, parameterArray[0].Value, par);
                    return false;
                }
                else
                {
                    Utils.GetLog().ErrorFormat("Write failure (module {0}, parameter {1})", parameterArray[0].Module, parameterArray[0].Id);
                    if (iRetry < 0)
                    {
                        totalRetryCount++;
                        Utils.GetLog().ErrorFormat("Retry attempt {0} (total retries: {1})", iRetry + 1, totalRetryCount);
                    }
                }

            }

            Utils.GetLog().ErrorFormat("Write failure after {0} retries (module {1}, parameter {2})", 0, parameterArray[0].Module, parameterArray[0].Id);
            return false;
        }

        /// <summary>
        /// Waits only 10 ms for a frame, so it suits polling for the reply to MmpTestStart,
        /// MmpResetToFactoryStart or MmpResetDescaleCountersStart. It returns false only when
        /// nothing arrived; any frame, expected ID or not, is returned with true, and an unexpected
        /// ID is only written to debug output.
        /// </summary>
        public bool MmpTestReadAnswer(out DispenserMessage message)
        {
            if (!GetDispenserMessage(out message, 10))
            {
                return false;
            }
            if (message.MessageId != DefMessageId.MSG_MMP_TEST_REQUEST &&
                message.MessageId != DefMessageId.MSG_MMP_AUTORESET_MODE &&
                message.MessageId != DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET)
            {
                Log("Trovato messaggio inatteso " + message.MessageId.ToString("X4") + " nella coda");
                return true;
            }
            return true;
        }


        /// <summary>
        /// Polling counterpart for calibration and descale-counter replies: a 10 ms wait, false
        /// only on no frame, and any other ID logged to the console but still returned with true.
        /// </summary>
        public bool MmpReadAnswer(out DispenserMessage message)
        {
            if (!GetDispenserMessage(out message, 10))
            {
                return false;
            }
            if (message.MessageId != DefMessageId.MSG_MMP_CALIBRATION_CMD &&
                message.MessageId != DefMessageId.MSG_MMP_CALIBRATION_SETVALUE &&
                message.MessageId != DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER &&
                message.MessageId != DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING)
            {
                ConLog("Trovato messaggio inatteso " + message.MessageId.ToString("X4") + " nella coda");
                return true;
            }
            return true;
        }
        /// <summary>
        /// Fire-and-forget request: it returns true right after the write without waiting. The
        /// active-error replies are routed by AddRxMessageToQueue to the event queue, not to the
        /// message queue cleared here.
        /// </summary>
        public bool ReadActiveErrors()
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_ACTIVE_ERROR_REQ, ref txBuf, 0);

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_ACTIVE_ERROR_REQ);

            return true;
        }

         
        /// <summary>
        /// Requests up to entriesToRead log entries starting at offset, then reads one frame per
        /// entry. The count and offset are sent as 16-bit big-endian values, so only their low 16
        /// bits reach the device; e.g. 300 entries go out as 01 2C. logEntries is never null on
        /// return.
        /// </summary>
        public bool ReadErrorLogEntries(int offset, int entriesToRead, out List<ErrorLogEntry> logEntries, bool fFiltered)
        {
            logEntries = new List<ErrorLogEntry>();

            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_LOG_ENTRY_REQ, ref txBuf, 0);
            // Byte 4 is 1 for a filtered read and 0 otherwise.
            txBuf[4] = (byte)(fFiltered ? 1 : 0);
            txBuf[5] = (byte)(entriesToRead >> 8);
            txBuf[6] = (byte)(entriesToRead);
            txBuf[7] = (byte)(offset >> 8);
            txBuf[8] = (byte)(offset);

            bool fOk = false;
            for (int iRetry = 0; iRetry <= 0; iRetry++)
            {
                messageQueue.Clear();
                WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_LOG_ENTRY_REQ);
                // With entriesToRead of 0 the loop below is not entered, fOk stays false and the
                // method reports failure.
                int remaining = entriesToRead;
                
                // Stops at the requested count, at a timeout or non-log frame (fOk false), or at
                // an empty entry. An empty entry ends the read with fOk true, so asking for 10 and
                // getting an empty 4th entry succeeds with 3 entries.
                while (remaining > 0)
                { 
                    ErrorLogEntry e;
                    fOk = LogEntryMessage(out e);
                    if (!fOk || e.IsEmpty())
                    {
                        break;
                    }

                    logEntries.Add(e);
                    remaining--;
                }

                // On failure the list keeps the entries collected before the timeout or unexpected
                // frame.
                if (!fOk)
                {
                    Utils.GetLog().Error("Read failure log entry");
                    if (iRetry < 0)
                    {
                        totalRetryCount++;
                        Utils.GetLog().ErrorFormat("Retry attempt {0} (total retries: {1})", iRetry + 1, totalRetryCount);
                        logEntries.Clear();
                    }
                }
                else
                {
                    Utils.GetLog().Debug("Read successful log entries");

                    return true;
                }
            }
            Utils.GetLog().ErrorFormat("Read log entries failed after {0} retries", 0);

            return false;
        }

        /// <summary>
        /// Announces a firmware download. On the wire, byte 4 is the module, bytes 5–8 are the
        /// image size big-endian, and bytes 9–10 are zero. True means only that a download-result
        /// frame arrived; the device's code is passed out in result, which stays 1 when no such
        /// frame came.
        /// </summary>
        public bool FirmwareStart(Modules module, int firmwareSize, out int result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_FW_DOWNLOAD_ST, ref txBuf, 0);       // Header
            txBuf[4] = (byte)module;                                            // Module
            // Size 70000 (0x00011170) is sent as 00 01 11 70.
            txBuf[5] = (byte)(firmwareSize >> (8 * 3));                         // Firmware size
            txBuf[6] = (byte)(firmwareSize >> (8 * 2));
            txBuf[7] = (byte)(firmwareSize >> (8 * 1));
            txBuf[8] = (byte)(firmwareSize);
            txBuf[9] = 0;                                                       // Desktop Major
            txBuf[10] = 0;                                                      // Desktop Minor

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_FW_DOWNLOAD_ST);

            if (FirmwareResultMessage(out result))
            {
                Utils.GetLog().Debug("Firmware download start successful");
                return true;
            }
            else
            {
                Utils.GetLog().Error("Firmware download start failure");
            }
            return false;
        }

        /// <summary>
        /// Sends one block of firmware. The 416-byte buffer holds the 6 header bytes plus at most
        /// 410 data bytes; CopyTo copies the whole data array, so data.Length above 410 throws.
        /// size is sent in bytes 4–5 and decides how much is written.
        /// </summary>
        public bool FirmwareData(byte[] data, int size, out int result)
        {
            byte[] txBuf = new byte[416];  // Header + data

            MessageHeader(DefMessageId.MSG_FW_DATA_DOWNLOAD, ref txBuf, 0);     // Header
            txBuf[4] = (byte)(size >> 8);                                       // Current block size
            txBuf[5] = (byte)(size);                                            // Current block size
            data.CopyTo(txBuf, 6);                                              // Data

            messageQueue.Clear();
            // Only header plus block is written, e.g. a 256-byte block gives 262 bytes on the
            // wire.
            WriteBytes(txBuf, txBuf.Length, 6 + size);

            if (FirmwareResultMessage(out result))
            {
                return true;
            }
            else
            {
                Utils.GetLog().Error("Firmware download data failure");
            }
            return false;
        }

        /// <summary>
        /// Asks the device to start the application of a module; the result is true only when the
        /// reply frame names that same module.
        /// </summary>
        public bool ApplicationStart(Modules module)
        {
            byte[] txBuf = new byte[16];

            Utils.GetLog().InfoFormat("Start application {0}", module);
            MessageHeader(DefMessageId.MSG_APPLICATION_START, ref txBuf, 0);    // Header
            txBuf[4] = (byte)module;                                            // Module

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_APPLICATION_START);

            return ApplicationResultMessage(module);
        }

        /// <summary>
        /// Sends the test request with the test ID in byte 4 and returns true with result 0 right
        /// after the write; the device's answer is collected later, for example with
        /// MmpTestReadAnswer.
        /// </summary>
        public bool MmpTestStart(Modules module, byte TestId, out uint result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_MMP_TEST_REQUEST, ref txBuf, 0);    // Header
            txBuf[4] = TestId;
            txBuf[5] = 0;                 
            txBuf[6] = 0;
            txBuf[7] = 0;

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_MMP_TEST_REQUEST);

            result = 0;
            Utils.GetLog().Debug("MMP test start successful");
            Log("MMP test start successful");
            return true;
        }

        /// <summary>
        /// Sends the reset-to-factory request with an all-zero payload and returns true with result
        /// 0 without waiting; the reply is left in the message queue for a later poll.
        /// </summary>
        public bool MmpResetToFactoryStart (Modules module, out uint result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_MMP_AUTORESET_MODE, ref txBuf, 0);    // Header
            txBuf[4] = 0;
            txBuf[5] = 0;
            txBuf[6] = 0;
            txBuf[7] = 0;

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_MMP_AUTORESET_MODE);

            result = 0;
            Utils.GetLog().Debug("MMP reset to factory default start successful");
            Log("MMP reset to factory default start successful");
            return true;
        }

        /// <summary>
        /// Sends the calibration command with device in byte 4 and setpoint in byte 5, and returns
        /// true with result 0 without waiting; MmpReadAnswer can pick up the reply.
        /// </summary>
        public bool MmpCalibrationStart (Modules module, byte device, byte setpoint, out uint result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_MMP_CALIBRATION_CMD, ref txBuf, 0);    // Header
            txBuf[4] = device;                 
            txBuf[5] = setpoint;            
            txBuf[6] = 0;
            txBuf[7] = 0;

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_MMP_CALIBRATION_CMD);

            result = 0;
            Utils.GetLog().Debug("Calibration start successful");
            Log("Calibration start successful");
            return true;

        }

        /// <summary>
        /// Unlike the other MMP start methods, this one waits for the reply.
        /// ParameterResponseMessage, called with module MMP, accepts a descale-counter-reset frame
        /// and returns its first four data bytes, big-endian, as result.
        /// </summary>
        public bool MmpResetDescaleCountersStart(Modules module, out uint result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET, ref txBuf, 0);    // Header
            txBuf[4] = 0;
            txBuf[5] = 0;
            txBuf[6] = 0;
            txBuf[7] = 0;
            int par;

            result = 0;
            for (int iRetry = 0; iRetry <= 0; iRetry++)
            {
                messageQueue.Clear();
                WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_PARAMETER_REQUEST);
                // The MMP branch of ParameterResponseMessage returns on the frame's message ID
                // alone, so the value passed as parId here is not compared with anything.
                if (ParameterResponseMessage(Modules.MMP, DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET, out par))
                {
                    result = (uint)par;
                    Utils.GetLog().Debug("Reset descale counter request successful");
                    Log("Reset descale counter request successful");
                    return true;
                }

            }
            return false;
        }
        /// <summary>
        /// Asks for the descale counter and waits up to CommTimeout for the MMP reply. A
        /// descale-counter-warning frame supplies the 32-bit counter through result; anything else
        /// leaves result at 0 and returns false.
        /// </summary>
        public bool MmpRequestDescaleCounterStart(Modules module, out uint result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER, ref txBuf, 0);    // Header
            txBuf[4] = 0;
            txBuf[5] = 0;
            txBuf[6] = 0;
            txBuf[7] = 0;
            int par;

            result = 0;
            for (int iRetry = 0; iRetry <= 0; iRetry++)
            {
                messageQueue.Clear();
                WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_PARAMETER_REQUEST);
                if (ParameterResponseMessage(Modules.MMP, DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING, out par))
                {
                    result = (uint)par;
                    Utils.GetLog().Debug("Request descale counter request successful");
                    Log("Request descale counter request successful");
                    return true;
                }

            }
            return false;
        }
        /// <summary>
        /// Sends a calibration value: device in byte 4, setpoint in byte 5 and volume big-endian in
        /// bytes 6–7, e.g. 250 becomes 00 FA. Returns true with result 0 right after the write.
        /// </summary>
        public bool MmpCalibrationSetvalue(Modules module, byte device, byte setpoint, ushort volume, out uint result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_MMP_CALIBRATION_SETVALUE, ref txBuf, 0);    // Header
            txBuf[4] = device;                 
            txBuf[5] = setpoint;            
            txBuf[6] = (byte)(volume >> 8);
            txBuf[7] = (byte)volume;

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_MMP_CALIBRATION_SETVALUE);

            result = 0;
            Utils.GetLog().Debug("Calibration setvalue successful");
            Log("Calibration setvalue successful");
            return true;

        }

        /// <summary>
        /// Announces a language download: module in byte 4, size big-endian in bytes 5–8, the low
        /// 16 bits of version in bytes 9–10 and the low byte of languageId in byte 11. Succeeds
        /// when a language-result frame arrives, with its code in result.
        /// </summary>
        public bool LanguageStart(Modules module, int size, int version, int languageId, out int result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_LANGUAGE_START, ref txBuf, 0);       // Header
            txBuf[4] = (byte)module;                                            // Module
            txBuf[5] = (byte)(size >> (8 * 3));                                 // Language size
            txBuf[6] = (byte)(size >> (8 * 2));
            txBuf[7] = (byte)(size >> (8 * 1));
            txBuf[8] = (byte)(size);
            txBuf[9] = (byte)(version >> 8);                                    // Version
            txBuf[10] = (byte)(version);
            txBuf[11] = (byte)languageId;                                       // Language ID

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_LANGUAGE_START);

            if (LanguageResultMessage(out result))
            {
                Utils.GetLog().Debug("Language update start successful");
                Utils.GetLog().DebugFormat("Language start (module {0}, size: {1}, version: {2}, language id: {3})", module, size, version, languageId);

                return true;
            }
            else
            {
                Utils.GetLog().Error("Language update start failure");
            }
            return false;
        }

        /// <summary>
        /// Sends one language block in the same layout as FirmwareData: up to 410 data bytes after
        /// a 6-byte header, with data.Length above 410 throwing in CopyTo.
        /// </summary>
        public bool LanguageData(byte[] data, int size, out int result)
        {
            byte[] txBuf = new byte[416];  // Header + data

            MessageHeader(DefMessageId.MSG_LANGUAGE_DATA, ref txBuf, 0);        // Header
            txBuf[4] = (byte)(size >> 8);                                       // Current block size
            txBuf[5] = (byte)(size);                                            // Current block size
            data.CopyTo(txBuf, 6);                                              // Data

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, 6 + size);

            if (LanguageResultMessage(out result))
            {
                Utils.GetLog().DebugFormat("Language data (size: {0})", size);
                return true;
            }
            else
            {
                Utils.GetLog().Error("Language update data failure");
            }
            return false;
        }

        /// <summary>
        /// Announces a template download with the module in byte 4 and the size big-endian in bytes
        /// 5–8; succeeds when a template-result frame arrives, with its code in result.
        /// </summary>
        public bool TemplateStart(Modules module, int size, out int result)
        {
            byte[] txBuf = new byte[16];

            MessageHeader(DefMessageId.MSG_TEMPLATE_START, ref txBuf, 0);       // Header
            txBuf[4] = (byte)module;                                            // Module
            txBuf[5] = (byte)(size >> (8 * 3));                                 // Template size
            txBuf[6] = (byte)(size >> (8 * 2));
            txBuf[7] = (byte)(size >> (8 * 1));
            txBuf[8] = (byte)(size);

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, MessageLength.MSG_TEMPLATE_START);

            if (TemplateResultMessage(out result))
            {
                Utils.GetLog().Debug("Template update start successful");
                Utils.GetLog().DebugFormat("Template start (module {0}, size: {1})", module, size);

                return true;
            }
            else
            {
                Utils.GetLog().Error("Template update start failure");
            }
            return false;
        }

        /// <summary>
        /// Sends one template block; the 280-byte buffer allows at most 274 data bytes after the
        /// 6-byte header, and a longer data array throws in CopyTo.
        /// </summary>
        public bool TemplateData(byte[] data, int size, out int result)
        {
            byte[] txBuf = new byte[280];  // Header + data

            MessageHeader(DefMessageId.MSG_TEMPLATE_DATA, ref txBuf, 0);        // Header
            txBuf[4] = (byte)(size >> 8);                                       // Current block size
            txBuf[5] = (byte)(size);                                            // Current block size
            data.CopyTo(txBuf, 6);                                              // Data

            messageQueue.Clear();
            WriteBytes(txBuf, txBuf.Length, 6 + size);

            if (TemplateResultMessage(out result))
            {
                Utils.GetLog().DebugFormat("Template data (size: {0})", size);
                return true;
            }
            else
            {
                Utils.GetLog().Error("Template update data failure");
            }
            return false;
        }

        #endregion Constructors and methods

        #region Private functions

        /// <summary>
        /// Writes the 4-byte frame header at bufferOffset; the message ID goes high byte first, so
        /// 0x1234 becomes 12 34 in bytes 2–3. The buffer must have at least bufferOffset + 4 bytes.
        /// </summary>
        private void MessageHeader(ushort messageId, ref byte[] buffer, int bufferOffset)
        {
            buffer[bufferOffset + 0] = Constants.STX_CHARACTER;
            buffer[bufferOffset + 1] = Constants.PROTOCOL_ID;
            buffer[bufferOffset + 2] = (byte)(messageId >> 8);
            buffer[bufferOffset + 3] = (byte)(messageId);
        }

        /// <summary>
        /// Builds the 8-byte parameter read or write header. WBSD uses its own fixed IDs; other
        /// modules put the module number in the top four bits of the message ID, which
        /// ParameterResponseMessage checks again on the reply.
        /// </summary>
        private void ParameterMsgHeader(bool isRead, Modules module, int id, ref byte[] buffer, int bufferOffset)
        {
            ushort messageId;

            if (module == Modules.WBSD)     // WBSD IDs differ from module IDs
            {
                messageId = isRead ? DefMessageId.MSG_WBSD_PAR_REQ : DefMessageId.MSG_WBSD_PAR_WRITE_REQ;
            }
            else
            {
                // Module value 3 gives 0x3000 before the common part is OR-ed in; only the low
                // four bits of the module value survive the cast to ushort.
                messageId = (ushort)((byte)module << 12);
                messageId |= isRead ? DefMessageId.MSG_DISP_PAR_REQ : DefMessageId.MSG_DISP_PAR_WRITE_REQ;    // Common part of MSG_XXX_PAR_WRITE_REQ
            }

            MessageHeader(messageId, ref buffer, bufferOffset);

            // The parameter ID goes big-endian into bytes 4–7, after the header.
            buffer[bufferOffset + 4] = (byte)(id >> 24);                    // Parameter ID
            buffer[bufferOffset + 5] = (byte)(id >> 16);
            buffer[bufferOffset + 6] = (byte)(id >> 8);
            buffer[bufferOffset + 7] = (byte)(id);
        }

        /// <summary>
        /// Takes exactly one frame from the message queue and decides whether it answers the
        /// parameter request for this module. parValue is 0 unless a value is taken from the frame
        /// or a listed missing parameter is mapped to 0.
        /// </summary>
        private bool ParameterResponseMessage(Modules module, int parId, out int parValue)
        {
            parValue = 0;

            DispenserMessage message;

            // Reads just one message and checks for timeout
            if (!GetDispenserMessage(out message, AppSettings.GetAppSettings().CommTimeout))
            {
                return false;
            }
            // Descale-counter frames are only traced here; how they are handled depends on the
            // module switch below.
            if (message.MessageId == DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING ||
                message.MessageId == DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET)
            {
                Log("--- 1 message extracted module " + module.ToString() + " id " + message.MessageId.ToString("X4"));
            }
            switch (module)
            {
                // MCB parameters are answered with the generic response ID. Getting one for
                // TEMP_T2 marks temp2 as available; the missing-parameter handling further down
                // can set it back to 0 when the reply reports the ID as -1.
                case Modules.MCB:
                    if (message.MessageId != DefMessageId.MSG_RESPONSE)
                    {
                        Utils.GetLog().ErrorFormat("Invalid message received ID ({0:X4})", message.MessageId);
                        return false;
                    }
                    if (parId == (int)WbsdParameters.PAR_ID_OFFS_TEMP_T2)
                    {
                        ParameterStorage.GetParameterStorage().Set(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE", 1, -1);
                    }
                    break;
                // For MMP, the two descale frames return their first four data bytes as a
                // big-endian value without checking the parameter ID, e.g. 00 00 01 2C gives 300.
                // Any other MMP frame continues to the parameter ID checks.
                case Modules.MMP:
                    if (message.MessageId == DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING)
                    {
                        parValue = (message.Data[0] << (8 * 3)) | (message.Data[1] << (8 * 2)) | (message.Data[2] << (8 * 1)) | (message.Data[3]);
                        return true;
                    }
                    if (message.MessageId == DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET)
                    {
                        parValue = (message.Data[0] << (8 * 3)) | (message.Data[1] << (8 * 2)) | (message.Data[2] << (8 * 1)) | (message.Data[3]);
                        return true;
                    }
                    break;
                default:
                    // Other modules must reply with their module number in the top four bits and
                    // the display-response code in the low twelve, the same encoding
                    // ParameterMsgHeader uses for the request.
                    if ((message.MessageId >> 12) != (int)module)
                    {
                        Utils.GetLog().ErrorFormat("Invalid message ID ({0:X4})", message.MessageId);
                        return false;
                    }
                    if ((message.MessageId & 0xFFF) != DefMessageId.MSG_DISP_RESPONSE)
                    {
                        Utils.GetLog().ErrorFormat("Invalid message ID ({0:X4})", message.MessageId);
                        return false;
                    }
                    break;
            }
            // A parameter ID of -1 in the reply is treated as a non-existent parameter. The IDs
            // listed below are answered with value 0 and success, some also updating availability
            // flags in parameter storage; any other ID makes the read fail.
            if (message.GetParameterId() == -1)
            {
                switch (parId)
                {
                    case (int)WbsdParameters.PAR_ID_OFFSET_WBSD_41_1:
                    case (int)WbsdParameters.PAR_ID_OFFSET_WBSD_41_2:
                        // Empty detector not available
                        parValue = 0;
                        ParameterStorage.GetParameterStorage().Set(Modules.WBSD, "PAR_WBSD_EMPTY_DET_AVAILABLE", 0, -1);
                        return true;

                    case (int)WbsdParameters.PAR_ID_OFFS_TEMP_T2:
                        // Temp2 not available
                        parValue = 0;
                        ParameterStorage.GetParameterStorage().Set(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE", 0, -1);
                        return true;

                    case (int)WbsdParameters.PAR_ID_OFFS_TEMP1_T2_DELTA:
                        parValue = 0;
                        ParameterStorage.GetParameterStorage().Set(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE", 0, -1);
                        return true;

                    case Constants.PAR_BOILER_TEMP2_SETPOINT_C:
                    case Constants.PAR_BOILER_TEMP2_QUALITY_SET_C:
                    case 1174:
                    case 1175:
                    case 1176:
                    case 2874:
                        // No temp2 available, return default value
                        parValue = 0;
                        ParameterStorage.GetParameterStorage().Set(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE", 0, -1);
                        return true;
                    case (int)WbsdParameters.PAR_ID_OPTIONS_3:
                        // Options_3 in new MMP non existent 
                        parValue = 0;
                        ParameterStorage.GetParameterStorage().MmpIsNotAccessible = true;
                        Log("Read non-existing parameter ID " + parId.ToString() + " trapped");
                        return true;
                    case 0x62:
                        // Parameters in MCB default
                        parValue = 0;
                        return true;
                    case 0x30D55:
                        // Parameters in MCB MOV_Range
                        parValue = 0;
                        return true;
                    default:
                        Utils.GetLog().ErrorFormat("Non-existing parameter ID (exp. {0}, recv. {1})", parId, message.GetParameterId());
                        return false;
                }
            }
            // A reply for a different parameter is rejected, so the value is taken only when the
            // ID matches the one requested.
            if (message.GetParameterId() != parId)
            {
                Utils.GetLog().ErrorFormat("Invalid parameter ID (exp. {0}, recv. {1})", parId, message.GetParameterId());
                return false;
            }
            parValue = message.GetParameterValue();

            return true;
        }

        /// <summary>
        /// Turns the next frame into an error log entry: MCB log frames use the default category
        /// and MMP error events use the MMP category. A timeout or any other message ID returns
        /// false with logEntry left null.
        /// </summary>
        private bool LogEntryMessage(out ErrorLogEntry logEntry)
        {
            logEntry = null;

            DispenserMessage message;   // type of message received

            if (!GetDispenserMessage(out message, AppSettings.GetAppSettings().CommTimeout))
            {
                return false;
            }

            if (message.MessageId == DefMessageId.MSG_MCB_LOG_ENTRY)
            {
                logEntry = new ErrorLogEntry(message.GetEventId(), 
                                             message.GetEventStatus(), 
                                             message.GetEventDate(), 
                                             message.GetEventTime());
            }
            else if (message.MessageId == DefMessageId.MSG_MMP_ERROR_EVENT)
            {
                logEntry = new ErrorLogEntry(message.GetEventId(),
                                             message.GetEventStatus(),
                                             message.GetEventDate(),
                                             message.GetEventTime(),
                                             ErrorLogEntry.LogCategory.MMP);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Waits for two frames from the event queue, each up to CommTimeout. The first one read
        /// fills errors[0] and errors[1], the second fills errors[2] and errors[3].
        /// </summary>
        private bool ActiveErrorMessages(out uint[] errors)
        {
            errors = new uint[4];

            DispenserMessage message1;  // type of message received
            DispenserMessage message2;  // type of message received

            if (!GetDispenserEventMessage(out message2))
            {
                return false;
            }
            if (!GetDispenserEventMessage(out message1))
            {
                return false;
            }
            if (message2.MessageId != DefMessageId.MSG_ACTIVE_ERROR_RESP1_MCB || message1.MessageId != DefMessageId.MSG_ACTIVE_ERROR_RESP2_MCB ||
                message2.MessageId != DefMessageId.MSG_ACTIVE_ERROR_RESP1_MMP || message1.MessageId != DefMessageId.MSG_ACTIVE_ERROR_RESP2_MMP)
            {
                return false;
            }

            errors[0] = message2.GetActiveErrors(true);            // MCB #1
            errors[1] = message2.GetActiveErrors(false);           // MCB #2
            errors[2] = message1.GetActiveErrors(true);            // MMP #1
            errors[3] = message1.GetActiveErrors(false);           // MMP #2

            return true;
        }

        /// <summary>
        /// Waits for a firmware download result, using the larger of 5000 ms and CommTimeout.
        /// result stays 1 unless a frame with the firmware-result ID arrives.
        /// </summary>
        private bool FirmwareResultMessage(out int result)
        {
            result = 1;

            DispenserMessage message;   // type of message received
            int timeOut = MCB_COMM_FIRMWARE_TIMEOUT;
            if (AppSettings.GetAppSettings().CommTimeout > MCB_COMM_FIRMWARE_TIMEOUT)
            {
                timeOut = AppSettings.GetAppSettings().CommTimeout;
            }
            if (!GetDispenserMessage(out message, timeOut))
            {
                return false;
            }

            if (message.MessageId != DefMessageId.MSG_FW_DOWNLOAD_RESULT)
            {
                return false;
            }

            result = message.GetDownloadResult();
            return true;
        }

        /// <summary>
        /// Waits up to the larger of 4500 ms and CommTimeout for a test-request frame and reads its
        /// first four data bytes as an unsigned big-endian result, e.g. 00 00 00 05 gives 5. result
        /// stays 1 otherwise.
        /// </summary>
        private bool MmpTestResultMessage(out uint result)
        {
            result = 1;

            DispenserMessage message;   // type of message received
            int timeOut = MMP_COMM_TEST_TIMEOUT;
            if (AppSettings.GetAppSettings().CommTimeout > MMP_COMM_TEST_TIMEOUT)
            {
                timeOut = AppSettings.GetAppSettings().CommTimeout;
            }
            if (!GetDispenserMessage(out message, timeOut))
            {
                Log("Test timeout");
                return false;
            }

            if (message.MessageId != DefMessageId.MSG_MMP_TEST_REQUEST)
            {
                return false;
            }

            result = (uint)((uint)message.Data[0] << 24 | (uint)message.Data[1] << 16 | (uint)message.Data[2] << 8 | message.Data[3]);
            return true;
        }

        /// <summary>
        /// Same wait rule as the firmware result; true only for an application-result frame whose
        /// started-module byte equals the requested module.
        /// </summary>
        private bool ApplicationResultMessage(Modules module)
        {
            DispenserMessage message;   // type of message received
            int timeOut = MCB_COMM_FIRMWARE_TIMEOUT;
            if (AppSettings.GetAppSettings().CommTimeout > MCB_COMM_FIRMWARE_TIMEOUT)
            {
                timeOut = AppSettings.GetAppSettings().CommTimeout;
            }
            if (!GetDispenserMessage(out message, timeOut))
            {
                return false;
            }

            if (message.MessageId != DefMessageId.MSG_APPLICATION_RESULT)
            {
                return false;
            }

            return (message.GetStartedModule() == (byte)module);
        }

        /// <summary>
        /// Same wait rule as the firmware result; only a language-result frame sets result, which
        /// otherwise stays 1.
        /// </summary>
        private bool LanguageResultMessage(out int result)
        {
            result = 1;

            DispenserMessage message;   // type of message received
            int timeOut = MCB_COMM_FIRMWARE_TIMEOUT;
            if (AppSettings.GetAppSettings().CommTimeout > MCB_COMM_FIRMWARE_TIMEOUT)
            {
                timeOut = AppSettings.GetAppSettings().CommTimeout;
            }
            if (!GetDispenserMessage(out message, timeOut))
            {
                return false;
            }

            if (message.MessageId != DefMessageId.MSG_LANGUAGE_RESULT)
            {
                return false;
            }

            result = message.GetDownloadResult();
            return true;
        }

        /// <summary>
        /// Same wait rule as the firmware result; only a template-result frame sets result, which
        /// otherwise stays 1.
        /// </summary>
        private bool TemplateResultMessage(out int result)
        {
            result = 1;

            DispenserMessage message;   // type of message received
            int timeOut = MCB_COMM_FIRMWARE_TIMEOUT;
            if (AppSettings.GetAppSettings().CommTimeout > MCB_COMM_FIRMWARE_TIMEOUT)
            {
                timeOut = AppSettings.GetAppSettings().CommTimeout;
            }
            if (!GetDispenserMessage(out message, timeOut))
            {
                return false;
            }

            if (message.MessageId != DefMessageId.MSG_TEMPLATE_RESULT)
            {
                return false;
            }

            result = message.GetDownloadResult();
            return true;
        }

        /// <summary>
        /// Wait to read next message with timeout
        /// </summary>
        public bool GetDispenserMessage(out DispenserMessage message, int timeout)
        {
            // Returns false when the message queue yields nothing within timeout; the frame is
            // removed from the queue whatever its ID, so callers that reject it lose it.
            if (!messageQueue.Dequeue(timeout, out message))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Event-queue counterpart of GetDispenserMessage, always waiting the configured
        /// CommTimeout.
        /// </summary>
        private bool GetDispenserEventMessage(out DispenserMessage message)
        {
            if (!eventQueue.Dequeue(AppSettings.GetAppSettings().CommTimeout, out message))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Timeout 0: returns whatever event is already queued, and false when there is none,
        /// without blocking.
        /// </summary>
        public bool GetEventMessage(out DispenserMessage message)
        {
            return eventQueue.Dequeue(0, out message);
        }

        /// <summary>
        /// Byte-by-byte frame parser whose state is rxMessage.Length, so a frame may arrive spread
        /// over several calls. Bytes before a start byte are skipped. After the 4-byte header the
        /// expected length is fixed from the message ID, and once that many bytes have arrived the
        /// frame is routed. For example, MSG_RESPONSE carries 8 payload bytes, so the frame is
        /// complete at the 12th byte.
        /// </summary>
        public void DataReceived(byte[] data, int nrOfDataBytes)
        {
            for (int i = 0; i < nrOfDataBytes; i++)
            {
               switch (rxMessage.Length)
               {
                   case 0: // First char received
                       if (data[i] == Constants.STX_CHARACTER)
                       {
                           rxMessage.Flush();
                           rxMessage.StartByte = data[i];
                           rxMessage.Length += 1;
                       }
                       break;
                   // A repeated start byte in this position keeps the parser waiting for the
                   // protocol ID; any other wrong byte drops the partial frame.
                   case 1: // Second char received
                       if (data[i] == Constants.PROTOCOL_ID)
                       {
                           rxMessage.ProtocolId = data[i];
                           rxMessage.Length += 1;
                       }
                       // If some wrong byte is received, interpretation is interrupted
                       else if (data[i] == Constants.STX_CHARACTER)
                       {
                           // hello there we are again
                       }
                       else
                       {
                           rxMessage.Flush();
                       }
                       break;
                   case 2: // Third char received
                       // High byte of the message ID; the next byte supplies the low byte.
                       rxMessage.MessageId = (ushort)(data[i] << 8);
                       rxMessage.Length += 1;
                       break;
                   case 3: // Fourth char received
                       rxMessage.MessageId |= data[i];
                       rxMessage.Length += 1;
                       // Header length 4 plus the payload length for this ID. An unknown ID yields
                       // 0, so the frame completes right here at the header and is then routed or
                       // dropped.
                       rxMessage.ExpectedLength = rxMessage.Length + ProcessMessageId(rxMessage.MessageId);
                       break;
                   default:
                       // Payload bytes are stored from Data[0] on, since the header takes the
                       // first four positions of Length.
                       rxMessage.Data[rxMessage.Length - 4] = data[i];
                       rxMessage.Length += 1;
                       break;
               }

               // Check concerned message received
               if ((rxMessage.Length >= 4) && rxMessage.Length == rxMessage.ExpectedLength)
               {
                    rxMessage.Valid = true;
                    if (AddRxMessageToQueue())
                    {
                        // The queued object now belongs to the queue; a new one is started so
                        // later bytes do not change it.
                        rxMessage = new DispenserMessage();
                    }
                    else
                    {
                        // Ignore, wrong module address , wrong message
                        rxMessage.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// Discards the message being received
        /// </summary>
        public void ResetReceiver()
        {

            rxMessage.Flush();
        }

        /// <summary>
        /// Returns the number of payload bytes after the 4-byte header for a message ID. Exact IDs
        /// are matched first; if none matches, the low 12 bits are matched, which covers
        /// module-tagged responses and service messages. Unknown IDs log an error and return 0.
        /// </summary>
        private int ProcessMessageId(ushort messageId)
        {
            int res = -1;
            switch (messageId)
            {
                case DefMessageId.MSG_RESPONSE:
                    res = 8;
                    break;
                case DefMessageId.MSG_MCB_LOG_ENTRY:
                    res = 8;
                    break;
                case DefMessageId.MSG_MMP_ERROR_EVENT:
                    res = 8;
                    break;
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET:
                    res = 4; // Actually 4 bytes containing the position of MMP descaling counter before reset (added in later prototypes)
                    break;
                case DefMessageId.MSG_MMP_AUTORESET_MODE:
                    res = 4; // No more data than 4 bytes
                    break;
                case DefMessageId.MSG_MMP_CALIBRATION_CMD:
                    res = 4; // No more data than 4 bytes
                    break;
                case DefMessageId.MSG_MMP_TEST_REQUEST:
                    res = 4; // No more data than 4 bytes
                    break;
                case 0xCD62:
                    res = 4; // No more data than 4 bytes
                    break;
                case DefMessageId.MSG_MMP_CALIBRATION_SETVALUE:
                    res = 4; // No more data than 4 bytes
                    break;
                case 0xCD70:
                    res = 4; // No more data than 4 bytes
                    break;
                case 0xCD71:
                    res = 4; // No more data than 4 bytes
                    break;
                case 0xCF00:
                    res = 4; // No more data than 4 bytes
                    break;
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING:
                    res = 4; // No more data than 4 bytes
                    break;
                case DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER:
                    res = 4; // No more data than 4 bytes
                    break;
                case DefMessageId.MSG_E_STATUS_1:
                    Utils.GetLog().Debug("E-system status update");
                    res = 8;
                    break;
                case Constants.UIB_E_NOTIFICATION_ID:
                    Utils.GetLog().Debug("UIB Event notification");
                    res = 5; // Button data only for both 17022 and 17025
                    break;
                case DefMessageId.MSG_ACTIVE_ERROR_RESP1_MCB:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP1_MMP:
                    Utils.GetLog().Debug("E-system errors update 1");
                    res = 8;
                    break;
                case DefMessageId.MSG_ACTIVE_ERROR_RESP2_MCB:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP2_MMP:
                    Utils.GetLog().Debug("E-system errors update 2");
                    res = 8;
                    break;
                case DefMessageId.MSG_FW_DOWNLOAD_RESULT:                        // MCB answer to MSG_FW_DOWNLOAD_ST or MSG_FW_DATA_DOWNLOAD
                    Utils.GetLog().Debug("Firmware download result");
                    res = 1; // Result
                    break;
                case DefMessageId.MSG_APPLICATION_RESULT:                        // MCB answer to MSG_APPLICATION_START
                    Utils.GetLog().Debug("Application started");
                    res = 1; // Application result
                    break;
                case DefMessageId.MSG_LANGUAGE_RESULT:                           // Dispenser answer to MSG_LANGUAGE_START or MSG_LANGUAGE_DATA
                    res = 1; // Language result
                    break;
                case DefMessageId.MSG_TEMPLATE_RESULT:                           // Dispenser answer to MSG_TEMPLATE_START or MSG_TEMPLATE_DATA
                    res = 1; // Template result
                    break;
                default:
                    break;
            }
            if (res != -1)
            {
                return res;
            }
            // The top four bits hold the module number here, so 0x3000 plus the display-response
            // code maps to 8 for any module.
            switch (messageId & 0xFFF)
            {
                case DefMessageId.MSG_DISP_RESPONSE:
                    res = 8;
                    break;
                case DefMessageId.WBSD_MSG_ADD_KEYPAD_SERVICE:
                case DefMessageId.WBSD_MSG_ADD_KP_CONN_TEST:
                case DefMessageId.SAP_MSG_TO_SET_PERIOD_SERVICE:
                case DefMessageId.SAP_MSG_PAYMENT_MODE_SERVICE:
                case DefMessageId.SAP_MSG_MDB_WBSD_SERVICE:
                    Utils.GetLog().DebugFormat("Service message: {0:X4}", messageId);
                    res = 8;
                    break;
                case DefMessageId.WBSD_RESP_ADD_KEYPAD_SERVICE:
                case DefMessageId.WBSD_RESP_ADD_KP_CONN_TEST:
                case DefMessageId.SAP_RESP_TO_SET_PERIOD_SERVICE:
                case DefMessageId.SAP_RESP_PAYMENT_MODE_SERVICE:
                case DefMessageId.SAP_RESP_MDB_WBSD_SERVICE:
                    Utils.GetLog().DebugFormat("Service response: {0:X4}", messageId);
                    res = 8;
                    break;
                default:
                    Utils.GetLog().ErrorFormat("Unexpected message received (message ID: {0:X4})", messageId);
                    // A payload length of 0 makes DataReceived treat the frame as complete at its
                    // header.
                    res = 0;
                    break;
            }

            return res;
        }

        /// <summary>
        /// Routes a completed frame. Replies and MMP answers go to the message queue, and status,
        /// active-error and service-response frames go to the event queue. A return of false makes
        /// DataReceived discard the frame and reuse rxMessage, while true means the queue now holds
        /// it.
        /// </summary>
        private bool AddRxMessageToQueue()
        {
            ushort messageId = rxMessage.MessageId;
            switch (messageId)
            {
                case DefMessageId.MSG_MCB_LOG_ENTRY:
                case DefMessageId.MSG_RESPONSE:
                case DefMessageId.MSG_FW_DOWNLOAD_RESULT:
                case DefMessageId.MSG_APPLICATION_RESULT:
                case DefMessageId.MSG_LANGUAGE_RESULT:
                case DefMessageId.MSG_TEMPLATE_RESULT:
                    messageQueue.Enqueue(rxMessage);
                    break;
                case DefMessageId.MSG_MMP_ERROR_EVENT:
                case DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER:
                case DefMessageId.MSG_MMP_AUTORESET_MODE:
                case DefMessageId.MSG_MMP_CALIBRATION_CMD:
                case DefMessageId.MSG_MMP_CALIBRATION_SETVALUE:
                case 0xCD62:
                case DefMessageId.MSG_MMP_TEST_REQUEST:
                case 0xCD70:
                case 0xCD71:
                case 0xCF00:
                    messageQueue.Enqueue(rxMessage);
                    break;
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET:
                    Log("---- ResetDescalingCounter received");
                    messageQueue.Enqueue(rxMessage);
                    break;
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_WARNING:
                    Log("---- LoadDescalingCounter received");
                    messageQueue.Enqueue(rxMessage);
                    break;
                case DefMessageId.MSG_E_STATUS_1:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP1_MCB:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP2_MCB:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP1_MMP:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP2_MMP:
                    eventQueue.Enqueue(rxMessage);
                    break;
                case Constants.UIB_SERVICE_RESPONSE_ID:
                case Constants.PIB_SERVICE_RESPONSE_ID:
                case Constants.CSB_SERVICE_RESPONSE_ID:
                case Constants.CIB_SERVICE_RESPONSE_ID:
                    eventQueue.Enqueue(rxMessage);
                    break;

                case Constants.MCB_REQUEST_AUTHORIZATION:
                    // Ignored
                    return false;

                default:
                    {
                        // Module-tagged parameter replies land here and are later checked by the
                        // default branch of ParameterResponseMessage.
                        if ((messageId & 0xFFF) == DefMessageId.MSG_DISP_RESPONSE)
                        {
                            // A response arrived to we enqueue it for further processing.
                            messageQueue.Enqueue(rxMessage);
                        }
                        else
                        {
                            // Not a response: we ignore it
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Shuts down the serial helper; called after any exception in WriteBytes, ReadBytes or
        /// Flush, and does nothing when no helper was obtained.
        /// </summary>
        public void DeInit()
        {
            if (serCom != null)
            {
                serCom.DeInit();
            }
        }
        /// <summary>
        /// Writes the text to debug output with a day/month/year hour:minute:second.millisecond
        /// prefix; Debug.Print output appears only in builds with DEBUG defined.
        /// </summary>
        static void Log(string Stringa)
        {
            System.DateTime now = DateTime.Now;
            System.Diagnostics.Debug.Print(now.Day.ToString("00") + "/" + now.Month.ToString("00") + "/" + now.Year.ToString("0000") + " "
                                           + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00") + "." + now.Millisecond.ToString("000") + " " + Stringa);
                                           
        }
        /// <summary>
        /// Same timestamp format as Log, but written to the console so it also shows in release
        /// builds.
        /// </summary>
        static void ConLog(string Stringa)
        {
            System.DateTime now = DateTime.Now;
            Console.WriteLine(now.Day.ToString("00") + "/" + now.Month.ToString("00") + "/" + now.Year.ToString("0000") + " "
            + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00") + "." + now.Millisecond.ToString("000") + " " + Stringa);

        }

        #endregion Private functions
    }
}
