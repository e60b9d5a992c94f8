/*
 * Runs one background worker that handles all traffic with the dispenser. Other code queues
 * Request objects through PostRequest and changes the worker's mode through SetMode. Run polls
 * every 5 ms: it applies a pending mode first, then takes the next request from the shared list
 * and dispatches it by type to a handler that calls the Dispenser object. Handlers report back by
 * setting ResultOk, plus UpdateResultOk for file transfers, and Run then signals each request with
 * RequestReady. While online, Run also takes one unsolicited event per pass and updates the
 * active-error bitmap, the error log or parameter storage. InstallDataReceivedHandler must be
 * called before any online work, because it assigns the dispenser reference and enables request
 * handling.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using EVVOVIA;


namespace WBSD_UI
{
    public class DispenserCommunication
    {
        /// <summary>
        /// Created once when the type is first used; the constructor is private, so
        /// GetDispenserCommunication is the only way to reach this object.
        /// </summary>
        private static DispenserCommunication dispenserCommunication = new DispenserCommunication();

        /// <summary>
        /// Stays null until InstallDataReceivedHandler runs. Run dispatches only after that flag is
        /// set, but the public pass-through members below use this field directly, so they also
        /// need the handler installed first.
        /// </summary>
        private Dispenser dispenser;
        /// <summary>
        /// Pending requests in processing order. PostRequest and ReadRequests both take
        /// lockRequestList, so posting threads and the Run loop can use the list concurrently.
        /// </summary>
        private List<Request> requestList = new List<Request>();
        private object lockRequestList = new object();
        /// <summary>
        /// Mode changes handed from SetMode to Run; the caller waiting on each entry is released by
        /// RequestReady once Run has applied it.
        /// </summary>
        private BlockingQueue<SetModeRequest> setModeRequests = new BlockingQueue<SetModeRequest>();

        /// <summary>
        /// Decides whether HandleErrorsRequest does a full error-log read; starts false in the
        /// constructor.
        /// </summary>
        private bool errorsRead;
        private bool isDataReceivedHandlerInstalled;
        private AppMode curAppMode;
        /// <summary>
        /// Four 32-bit words of active-error flags. Words 0 and 1 come from the first active-error
        /// response, words 2 and 3 from the second, and IsErrorActive reads them bit by bit.
        /// </summary>
        private uint[] ActiveErrorBitmap = new uint[4];

        /// <summary>
        /// Pump ID passed to the two MMP calibration commands in HandleCanRequest.
        /// </summary>
        private const Byte MmpPumpId = 16;

        /// <summary>
        /// Starts OFFLINE, so requests posted before the first SetMode are returned at once with
        /// ResultOk false.
        /// </summary>
        private DispenserCommunication()
        {
            errorsRead = false;
            isDataReceivedHandlerInstalled = false;
            curAppMode = AppMode.OFFLINE;
        }

        public static DispenserCommunication GetDispenserCommunication()
        {
            return dispenserCommunication;
        }

        /// <summary>
        /// Must run before any online work: it assigns the dispenser reference and sets the flag
        /// that Run checks before dispatching requests or reading events.
        /// </summary>
        public void InstallDataReceivedHandler()
        {
            dispenser = Dispenser.GetDispenser();
            dispenser.InstallDataReceivedHandler();
            isDataReceivedHandlerInstalled = true;
        }

        /// <summary>
        /// Worker loop meant for its own thread; it returns only after a mode of EXIT has been
        /// applied.
        /// </summary>
        public void Run()
        {
            while (true)
            {
                // The 5 ms pause sets the polling rate for mode changes, requests and events
                // alike.
                Thread.Sleep(5);

                // First check if a new application mode must be set
                if (setModeRequests.Count > 0)
                {
                    SetModeRequest setModeRequest;

                    // Only Run dequeues from this queue, so an entry is present after the Count
                    // check. Its mode takes effect before this pass's requests are examined.
                    setModeRequests.Dequeue(0, out setModeRequest);

                    curAppMode = setModeRequest.Mode;
                    setModeRequest.RequestReady();
                }

                // Requests leave the shared list here, before the mode is checked.
                List<Request> reqs = ReadRequests();

                // Online work needs both the ONLINE mode and an installed receive handler.
                if (curAppMode == AppMode.ONLINE && isDataReceivedHandlerInstalled)
                {
                    if (reqs.Count > 0)
                    {
                        // ReadRequests returns either one non-parameter request or a run of
                        // parameter requests, so the first request's type is the type of the whole
                        // batch.
                        switch (reqs[0].Type)
                        {
                            case RequestType.PARAMETER:
                                HandleParameterRequest(reqs);
                                break;
                            case RequestType.ERRORS:
                                HandleErrorsRequest(reqs[0]);
                                break;
                            case RequestType.FIRMWARE:
                                HandleFirmwareUpdate(reqs[0]);
                                break;
                            case RequestType.LANGUAGE:
                                HandleLanguageUpdate(reqs[0]);
                                break;
                            case RequestType.ACTIVE_ERRORS:
                                ReadActiveErrors(reqs[0]);
                                break;
                            case RequestType.TEMPLATE:
                                HandleTemplateUpdate(reqs[0]);
                                break;
                            case RequestType.CAN:
                                HandleCanRequest(reqs[0]);
                                break;
                            default:
                                Utils.GetLog().ErrorFormat("Unknown request received ({0})", reqs[0].Type);
                                break;
                        }

                        // Process also other requests
                        foreach (Request req in reqs)
                        {
                            // Every request in the batch is signalled, including after a failure
                            // or an unknown type; the handlers have already set its result flags.
                            req.RequestReady();
                        }
                    }

                    // Called once per online pass after any request, so at most one event is
                    // handled per 5 ms cycle.
                    ProcessEvents();
                }
                else if (curAppMode == AppMode.OFFLINE)
                {
                    // Requests can't be processed: return requests immediately
                    if (reqs.Count > 0)
                    {
                        foreach (Request req in reqs)
                        {
                            // While offline, every drained request is signalled with ResultOk
                            // false instead of being sent.
                            req.ResultOk = false;
                            req.RequestReady();
                        }
                    }
                }
                else if (curAppMode == AppMode.EXIT)
                {
                    // Leaving the loop on EXIT leads to the drain of remaining mode requests
                    // below.
                    break;
                }
            }

            // Releases any SetMode callers still waiting after exit; their modes are applied in
            // queue order, though no further work follows.
            while (setModeRequests.Count > 0)
            {
                SetModeRequest setModeRequest;

                setModeRequests.Dequeue(0, out setModeRequest);

                curAppMode = setModeRequest.Mode;
                setModeRequest.RequestReady();
            }

            Console.WriteLine("End DispenserCommunication thread");
        }

        /// <summary>
        /// Sends all batched parameters in one read call or one write call. The direction comes
        /// from the first request, which matches the rest because ReadRequests ends a batch when
        /// IsRead or the module changes.
        /// </summary>
        private void HandleParameterRequest(List<Request> requests)
        {
            Parameter[] parameters = new Parameter[requests.Count];
            bool result;
            int i;

            for (i = 0; i < requests.Count; i++)
            {
                parameters[i] = requests[i].Parameter;
            }

            if (requests[0].IsRead)
            {
                result = dispenser.ReadParameters(parameters);
            }
            else
            {
                result = dispenser.WriteParameters(parameters);
            }

            // The single call's outcome is copied to every request; there is no per-parameter
            // result.
            foreach (Request req in requests)
            {
                req.ResultOk = result;
            }
        }

        /// <summary>
        /// Maps the request's CAN message ID to one MMP command. Each command takes the target
        /// module and returns a module result code through mmpResult. An ID not listed leaves
        /// ResultOk false and MmpResult 0.
        /// </summary>
        private void HandleCanRequest(Request req)
        {
            bool result = false;
            uint mmpResult = 0;

            switch (req.CanId)
            {
                case DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER:
                    result = dispenser.MmpRequestDescaleCounterStart(req.UpdateModule, out mmpResult);
                    break;
                case DefMessageId.MSG_MMP_CALIBRATION_CMD:
                    // Calibration start and calibration set-value both address the fixed pump ID.
                    result = dispenser.MmpCalibrationStart(req.UpdateModule, DispenserCommunication.MmpPumpId, req.MmpSpeedSetPoint, out mmpResult);
                    break;
                case DefMessageId.MSG_MMP_CALIBRATION_SETVALUE:
                    result = dispenser.MmpCalibrationSetvalue(req.UpdateModule, DispenserCommunication.MmpPumpId, req.MmpSpeedSetPoint, req.MmpVolume, out mmpResult);
                    break;
                case DefMessageId.MSG_MMP_TEST_REQUEST:
                    result = dispenser.MmpTestStart(req.UpdateModule, req.MmpTestId, out mmpResult);
                    break;
                case DefMessageId.MSG_MMP_AUTORESET_MODE:
                    result = dispenser.MmpResetToFactoryStart(req.UpdateModule, out mmpResult);
                    break;
                case DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET:
                    result = dispenser.MmpResetDescaleCountersStart(req.UpdateModule, out mmpResult);
                    break;
            }
            req.MmpResult = mmpResult;
            req.ResultOk = result;
        }

        /// <summary>
        /// Loads the dispenser's error log into ErrorLog when errorsRead is false; otherwise it
        /// only marks the request successful.
        /// </summary>
        private void HandleErrorsRequest(Request req)
        { 
            // Read error log messages if not yet read
            if (!errorsRead)
            {
                List<ErrorLogEntry> entries;
                int entryNumber = 0;

                // Cleared first so the reload below rebuilds the log from entry 0.
                ErrorLog.ClearErrorLog();

                // Reads the log in pages of 8, starting at entryNumber, which advances by one for
                // each stored entry; a short page or a failed read ends the loop. Example: 19
                // entries give pages of 8, 8 and 3, and the loop stops after the third.
                while (dispenser.ReadErrorLogEntries(entryNumber, 8, out entries, true))
                {
                    foreach (ErrorLogEntry e in entries)
                    {
                        ErrorLog.Insert(entryNumber, e);
                        entryNumber++;
                    }
                    if (entries.Count < 8)
                    {
                        break;
                    }
                }
                return;
            }

            // Reached only when errorsRead is already true.
            req.ResultOk = true;
        }

        /// <summary>
        /// Firmware download: opens a session for FirmwareSize bytes, streams the file in blocks,
        /// then starts the module's application. ResultOk reports whether each dispenser call
        /// succeeded; UpdateResultOk reports whether the module answered with result code 0.
        /// </summary>
        private void HandleFirmwareUpdate(Request req)
        {
            FileInfo fileInfo = new FileInfo(req.UpdateFile);
            // The file length is the end position for sending, and the cast limits it to the int
            // range.
            int bytesToSend = (int) fileInfo.Length;
            long bytesSent = 0;
            FileStream fsFirmware;
            BinaryReader brFirmware;
            int resultCode;

            req.UpdateResultOk = false;
            // A failed start call is logged and returns with ResultOk false. A nonzero result code
            // returns with ResultOk true but UpdateResultOk false.
            req.ResultOk = dispenser.FirmwareStart(req.UpdateModule, req.FirmwareSize, out resultCode);

            if (!req.ResultOk)
            {
                Utils.GetLog().ErrorFormat("Failed to start a firmware download session for module {0}", req.UpdateModule);
                return;
            }
            else if (resultCode != 0)
            {
                req.UpdateResultOk = false;
                return;
            }
            req.UpdateResultOk = true;

            // Open the binary image
            fsFirmware = new FileStream(req.UpdateFile, FileMode.Open, FileAccess.Read);
            using (brFirmware = new BinaryReader(fsFirmware))
            {
                // The first FirmwareOffset bytes of the file are skipped, not sent. bytesSent
                // starts at the offset, so the loop still runs to the end of the file. Example: a
                // 1000-byte file with offset 200 and a block size of 256 sends blocks of 256, 256,
                // 256 and 32.
                if (req.FirmwareOffset != 0)
                {
                    // Move read pointer to the start of firmware
                    brFirmware.ReadBytes((int) req.FirmwareOffset);
                    bytesSent = req.FirmwareOffset;
                }

                while (bytesSent < bytesToSend)
                {
                    long toSend = bytesToSend - bytesSent;
                    // Each block is FIRMWARE_BLOCK_SIZE bytes, or the remainder for the last one.
                    long read = toSend > Constants.FIRMWARE_BLOCK_SIZE ? Constants.FIRMWARE_BLOCK_SIZE : toSend;
                    byte[] firmwarePart = brFirmware.ReadBytes((int) read);

                    // Reset before each call so that any early return below leaves it false.
                    req.UpdateResultOk = false;
                    req.ResultOk = dispenser.FirmwareData(firmwarePart, firmwarePart.Length, out resultCode);

                    if (!req.ResultOk)
                    {
                        Utils.GetLog().ErrorFormat("Firmware data failure for module {0} (after sending {1} bytes): result {2}", req.UpdateModule, bytesSent, resultCode);
                        return;
                    }
                    else if (resultCode != 0)
                    {
                        req.UpdateResultOk = false;
                        return;
                    }
                    req.UpdateResultOk = true;
                    // Advances by the number of bytes ReadBytes actually returned for this block.
                    bytesSent += firmwarePart.Length;
                }
            }

            // Start application only if it is not the BIOS
            if (!dispenser.ApplicationStart(req.UpdateModule) && req.FirmwareSize != 0)
            {
                // Reached only when ApplicationStart failed and FirmwareSize is nonzero.
                // ApplicationStart is always called, and with FirmwareSize zero a failed start
                // falls through to the success path.
                Utils.GetLog().ErrorFormat("Failed to start the application for module {0}", req.UpdateModule);
                req.ResultOk = false;
                return;
            }
            Utils.GetLog().InfoFormat("Started the application for module {0}", req.UpdateModule);

            // The logged count is the full file length, offset bytes included.
            Utils.GetLog().InfoFormat("Firmware update successful for module {0} (sent {1} bytes)", req.UpdateModule, bytesToSend);
            req.ResultOk = true;
        }


        /// <summary>
        /// Language update: reads the file's 2-byte language code, finds the section for
        /// LanguageId, opens a session sized for that section plus the code, then sends the section
        /// in LANGUAGE_BLOCK_SIZE blocks. In the file, each section ends with two consecutive zero
        /// bytes and the next section begins with a one-byte language ID.
        /// </summary>
        private void HandleLanguageUpdate(Request req)
        {
            FileStream fsLanguage = new FileStream(req.UpdateFile, FileMode.Open, FileAccess.Read);
            FileInfo fileInfo = new FileInfo(req.UpdateFile);
            int bytesToSend = (int) fileInfo.Length;
            int languageSize;
            BinaryReader brLanguage = new BinaryReader(fsLanguage);
            int resultCode;
            int fileOffset;
            int language;
            int dataFileCounter;      // Indicates only file progress, NOT number of sent data
            // Starting both at 0xff means a leading zero byte cannot pair with a fake zero and
            // look like a section end.
            Byte theByte = 0xff;
            Byte prevByte = theByte;

            using (brLanguage)
            {
                // The language code is big-endian: the first byte becomes the high byte. Example:
                // bytes 0x01, 0x02 give 0x0102 (258).
                language = brLanguage.ReadByte();
                language <<= 8;
                language += brLanguage.ReadByte();
                // GetLanguageSize leaves the reader somewhere inside the file, so the Seek below
                // moves it back to the section start.
                languageSize = GetLanguageSize(brLanguage, bytesToSend, req.LanguageId, out fileOffset);
                // Add 2 bytes for language code
                languageSize += 2;
                // fileOffset is the index of the section's ID byte, or 0 when none was found, so
                // the next ReadByte normally yields that ID.
                brLanguage.BaseStream.Seek(fileOffset, SeekOrigin.Begin);

                req.UpdateResultOk = false;
                // Uses the same two-flag pattern as the firmware update: a failed call leaves
                // ResultOk false, while a nonzero code fails only UpdateResultOk.
                req.ResultOk = dispenser.LanguageStart(req.UpdateModule, languageSize, language, req.LanguageId, out resultCode);

                if (!req.ResultOk)
                {
                    Utils.GetLog().ErrorFormat("Failed to start a language update session for module {0}", req.UpdateModule);
                    return;
                }
                else if (resultCode != 0)
                {
                    // If needed language file was not stored successfully do not update module and return error.
                    Utils.GetLog().ErrorFormat("Unexpected result ({0}) for a start language update session for module {1}", resultCode, req.UpdateModule);
                    req.UpdateResultOk = false;
                    return;
                }
                else
                {
                    req.UpdateResultOk = true;
                }

                dataFileCounter = 2;    // start from 2 (first two bytes represent language)
                theByte = brLanguage.ReadByte();
                // After the seek this byte is normally the wanted ID, so the rescan below runs
                // only when it is not.
                if (theByte != req.LanguageId)
                {
                    while (dataFileCounter < bytesToSend)
                    {
                        prevByte = theByte;
                        theByte = brLanguage.ReadByte();
                        dataFileCounter++;
                        // A pair of zero bytes ends a section, and the byte after the pair is the
                        // next section's ID.
                        if (prevByte == 0 && theByte == 0)
                        {
                            // Read language ID
                            prevByte = theByte;
                            theByte = brLanguage.ReadByte();
                            dataFileCounter++;

                            if (theByte == req.LanguageId)
                            {
                                break;
                            }
                        }
                    } // end of while
                } // end of if

                // Neither the seek nor the rescan landed on the ID, so nothing is sent; ResultOk
                // stays as LanguageStart set it.
                if (theByte != req.LanguageId)
                {
                    Utils.GetLog().ErrorFormat("Unable to find language ID {0} in language file {1}", req.LanguageId, req.UpdateFile);
                    req.UpdateResultOk = false;
                    return;
                }

                while (dataFileCounter < bytesToSend)
                {
                    // Unused tail bytes stay zero; only the first bytesSendInThisRound bytes are
                    // passed on as the length.
                    byte[] data = new byte[Constants.LANGUAGE_BLOCK_SIZE]; // Allocate a whole buffer to simplify communication logic
                    Int32 bytesSendInThisRound = 0;

                    // Read one data block. Look for 2 consecutive nulls
                    while(((prevByte!=0) || (theByte!=0)) && (bytesSendInThisRound < Constants.LANGUAGE_BLOCK_SIZE) && (dataFileCounter < bytesToSend))
                    {
                        // Fills the block until the section's zero pair has been read (the second
                        // zero is included), the block is full, or the file ends. Example: after
                        // the ID, bytes 'A','B',0,0 give a 4-byte block ending in 0,0.
                        prevByte = theByte;
                        theByte = brLanguage.ReadByte();
                        data[bytesSendInThisRound++] = theByte;
                        dataFileCounter++;
                    }

                    req.UpdateResultOk = false;
                    req.ResultOk = dispenser.LanguageData(data, bytesSendInThisRound, out resultCode);

                    if (!req.ResultOk)
                    {
                        Utils.GetLog().ErrorFormat("Language data failure for module {0}", req.UpdateModule);
                        return;
                    }
                    else if (resultCode != 0)
                    {
                        req.UpdateResultOk = false;
                        return;
                    }
                    req.UpdateResultOk = true;

                    // A block that is not full ends the language section
                    if (bytesSendInThisRound != Constants.LANGUAGE_BLOCK_SIZE)
                    {
                        // A full block means the section may continue. If the section ended
                        // exactly at a block boundary, the next pass reads nothing, because
                        // prevByte and theByte are both zero, and sends a zero-length block, which
                        // then ends the loop.
                        break;
                    }
                }

                Utils.GetLog().InfoFormat("Language update successful for module {0}", req.UpdateModule);
                req.ResultOk = true;
            }
        }

        // Parses language file and finds size of languageId section
        private int GetLanguageSize(BinaryReader br, int fileLength, int languageId, out int languageOffset)
        {
            // Returns the section length counted from its ID byte through its second terminating
            // zero, and sets languageOffset to the index of the ID byte; when the ID is absent it
            // returns 0 with offset 0. The reader must sit just after the 2-byte language code.
            // Example: an ID at index 10 followed by 'A','B',0,0 gives offset 10 and size 5.
            Int32 dataFileCounter = 2;    // start from 2 (first two bytes represent language)
            Int32 languageSize = 0;
            Byte theByte = 0xff;
            Byte prevByte = theByte;
            languageOffset = 0;

            //Find out the language size in bytes
            theByte = br.ReadByte();
            // If the first section already has the wanted ID, the offset stays 2.
            if (theByte != languageId)
            {
                // The bound stops two bytes early, which leaves room for the extra ID read after a
                // zero pair.
                while (dataFileCounter < fileLength - 2)
                {
                    prevByte = theByte;
                    theByte = br.ReadByte();
                    dataFileCounter++;
                    if (prevByte == 0 && theByte == 0)
                    {
                        // Read language ID
                        prevByte = theByte;
                        theByte = br.ReadByte();
                        dataFileCounter++;

                        if (theByte == languageId)
                        {
                            break;
                        }
                    }
                } // end of while

                if (theByte != languageId)
                {
                    Utils.GetLog().ErrorFormat("Unable to find language ID {0} section", languageId);
                    return 0;
                }
            } // end of if

            // At this point dataFileCounter equals the index of the ID byte just read.
            languageOffset = dataFileCounter;
            // Counts the bytes after the ID until a zero pair has been read or the file length is
            // reached.
            while (((prevByte!=0) || (theByte!=0)) && (dataFileCounter < fileLength))
            {
                prevByte = theByte;
                theByte = br.ReadByte();
                dataFileCounter++;
                languageSize++;
            }
            languageSize++; // The loop doesn't add the last one as it wasn't still successful after reading the second 0

            Utils.GetLog().DebugFormat("Language section size {0} bytes", languageSize );

            return languageSize;
        }

        /// <summary>
        /// Template download: follows the same session-and-block pattern as the firmware path, but
        /// always from the start of the file, in TEMPLATE_BLOCK_SIZE blocks, and with no
        /// application start afterward. The session size comes from FirmwareSize.
        /// </summary>
        private void HandleTemplateUpdate(Request req)
        {
            FileInfo fileInfo = new FileInfo(req.UpdateFile);
            int bytesToSend = (int) fileInfo.Length;
            int bytesSent = 0;
            FileStream fsTemplate;
            BinaryReader brTemplate;
            int resultCode;

            req.UpdateResultOk = false;
            req.ResultOk = dispenser.TemplateStart(req.UpdateModule, req.FirmwareSize, out resultCode);

            if (!req.ResultOk)
            {
                Utils.GetLog().ErrorFormat("Failed to start a template download session for module {0}", req.UpdateModule);
                return;
            }
            else if (resultCode != 0)
            {
                req.UpdateResultOk = false;
                return;
            }
            req.UpdateResultOk = true;

            // Open the binary image
            fsTemplate = new FileStream(req.UpdateFile, FileMode.Open, FileAccess.Read);
            using (brTemplate = new BinaryReader(fsTemplate))
            {
                while (bytesSent < bytesToSend)
                {
                    long toSend = bytesToSend - bytesSent;
                    long read = toSend > Constants.TEMPLATE_BLOCK_SIZE ? Constants.TEMPLATE_BLOCK_SIZE : toSend;
                    byte[] templatePart = brTemplate.ReadBytes((int) read);

                    req.UpdateResultOk = false;
                    req.ResultOk = dispenser.TemplateData(templatePart, templatePart.Length, out resultCode);

                    if (!req.ResultOk)
                    {
                        Utils.GetLog().ErrorFormat("Template data failure for module {0} (after sending {1} bytes): result {2}", req.UpdateModule, bytesSent, resultCode);
                        return;
                    }
                    else if (resultCode != 0)
                    {
                        req.UpdateResultOk = false;
                        return;
                    }
                    req.UpdateResultOk = true;
                    bytesSent += templatePart.Length;
                }
            }
            Utils.GetLog().InfoFormat("Template update successful for module {0} (sent {1} bytes)", req.UpdateModule, bytesToSend);

            req.ResultOk = true;
        }

        /// <summary>
        /// Pass-through to the dispenser; InstallDataReceivedHandler must have run, since dispenser
        /// is null until then.
        /// </summary>
        public bool MmpTestReadAnswer(out DispenserMessage message)
        {
            return dispenser.MmpTestReadAnswer(out message);
        }

        public bool MmpReadAnswer(out DispenserMessage message)
        {
            return dispenser.MmpReadAnswer(out message);
        }

        /// <summary>
        /// Forwards both get and set to the dispenser property of the same name; nothing is stored
        /// here.
        /// </summary>
        public bool ReadParametersSuspended
        {
            get
            {
                return dispenser.ReadParametersSuspended;
            }
            set
            {
                dispenser.ReadParametersSuspended = value;
            }
        }

        public bool ReadParametersSuspensionRequestAccepted
        {
            get
            {
                return dispenser.ReadParametersSuspensionRequestAccepted;
            }
            set
            {
                dispenser.ReadParametersSuspensionRequestAccepted = value;
            }
        }

        /// <summary>
        /// Only sends the read. The bitmap itself is filled when ProcessEvents handles the
        /// MSG_ACTIVE_ERROR_RESP messages and calls StoreActiveErrors.
        /// </summary>
        private void ReadActiveErrors(Request req)
        {
            // Read Active Error bitmap
            req.ResultOk = dispenser.ReadActiveErrors();
        }

        // Stores error items from event or a read message to the error log and updates in memory bitmap
        private void StoreActiveErrors(uint [] errors, bool isLeastSignificant)
        {
            // isLeastSignificant true writes words 0 and 1; false writes words 2 and 3.
            ActiveErrorBitmap[isLeastSignificant ? 0 : 2] = errors[0];
            ActiveErrorBitmap[isLeastSignificant ? 1 : 3] = errors[1];

            // If backround parameteri refreh is blocked, do not query the logs.
            if (WBSDForm.GetWBSDForm().parameterRefreshDisable)
            {
                Utils.GetLog().Info("StoreActiveErrors skipped");
                return;
            }

            // Update error log
            if (!isLeastSignificant) 
            {
                // All Active Errors bits have been read at this point

                // Update error log to user interface
                ErrorLog.SetActiveErrors(ActiveErrorBitmap);

                // Read new error log entries
                List<ErrorLogEntry> entries;
                // Reached only for the second response, once all four words are set. Unlike
                // HandleErrorsRequest, the log is not cleared first: entries are inserted again
                // from index 0 in pages of 8. The loop also stops after any page in which
                // ErrorLog.Insert returns false.
                int entryNumber = 0;
                while (dispenser.ReadErrorLogEntries(entryNumber, 8, out entries, true))
                {
                    bool error = false;

                    // Store to error log
                    foreach (ErrorLogEntry e in entries)
                    {
                        if (!ErrorLog.Insert(entryNumber, e))
                        {
                            error = true;
                        }
                        entryNumber++;
                    }
                    if (entries.Count < 8 || error)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Error numbers run MSB-first across the four words: the word is ErrorNr / 32 and the bit
        /// is 31 minus ErrorNr % 32. Example: 33 gives word 1 and mask 0x40000000. Only 0 to 127
        /// fall inside the bitmap.
        /// </summary>
        public bool IsErrorActive(int ErrorNr)
        {
            int iBitmap = ErrorNr / 32;
            int iBit = ErrorNr % 32;
            uint MsbMask = 0x80000000;

            return ((ActiveErrorBitmap[iBitmap] & (MsbMask >> iBit)) != 0);
        }

        /// <summary>
        /// Handles at most one event per call; messages with IDs not listed below are ignored.
        /// </summary>
        private void ProcessEvents()
        {
            DispenserMessage message;

            if (!dispenser.GetEventMessage(out message))
            {
                return;
            }

            switch (message.MessageId)
            {
                case DefMessageId.MSG_ACTIVE_ERROR_RESP1_MCB:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP1_MMP:
                {
                    // Both words come from the message payload, from bytes 0–3 and bytes 4–7.
                    uint[] errors = { message.GetActiveErrors(true), message.GetActiveErrors(false) };
                    this.StoreActiveErrors(errors, true);
                    break;
                }
                case DefMessageId.MSG_ACTIVE_ERROR_RESP2_MCB:
                case DefMessageId.MSG_ACTIVE_ERROR_RESP2_MMP:
                {
                    uint[] errors = { message.GetActiveErrors(true), message.GetActiveErrors(false) };
                    this.StoreActiveErrors(errors, false);
                    break;
                }
                case Constants.UIB_SERVICE_RESPONSE_ID:
                {
                    byte[] data = message.GetData();
                    if (data[0] == Constants.BUTTON_REPORT)  // buttons event
                    {
                        ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();
                        int iParameter;
                        // Bytes 1–4 form a big-endian 32-bit value; a first byte of 0x80 or more
                        // gives a negative int.
                        int iValue = (data[1] << 24) + (data[2] << 16) + (data[3] << 8) + data[4];

                        iParameter = parameterStorage.GetParameterId(Modules.UIB, "PAR_UIB_BUTTONS_READ1");
                        parameterStorage.Update(Modules.UIB, iParameter, iValue);

                        // Only three bytes are used for the second value, so they fill the top 24
                        // bits and the low byte stays 0. Example: 0x01, 0x02, 0x03 give
                        // 0x01020300.
                        iValue = (data[5] << 24) + (data[6] << 16) + (data[7] << 8);
                        iParameter = parameterStorage.GetParameterId(Modules.UIB, "PAR_UIB_BUTTONS_READ2");
                        parameterStorage.Update(Modules.UIB, iParameter, iValue);
                    }
                } break;
                case Constants.PIB_SERVICE_RESPONSE_ID:
                {
                    byte[] data = message.GetData();
                    if (data[0] == Constants.BUTTON_REPORT)  // Push button event
                    {
                        int idParameter_Test_Buttons = ParameterStorage.GetParameterStorage().GetParameterId(Modules.PIB, "PAR_TEST_BUTTONS");
                        int idParameter_Test_FreeVendSwitch = ParameterStorage.GetParameterStorage().GetParameterId(Modules.PIB, "PAR_TEST_FREE_VEND_SWITCH");
                        // Example: data[1] = 0x1A gives pushbutton bits 0xA (10) and free-vend
                        // switch 1.
                        int pushbuttonsValue = data[1] & 0x0F;    // Pushbutton
                        int freeVendSwitchValue = (data[1] >> 4) & 1;   // Free vend switch

                        ParameterStorage.GetParameterStorage().Update(Modules.PIB, idParameter_Test_Buttons, pushbuttonsValue);
                        ParameterStorage.GetParameterStorage().Update(Modules.PIB, idParameter_Test_FreeVendSwitch, freeVendSwitchValue);
                    }
                } break;
                case Constants.CSB_SERVICE_RESPONSE_ID:
                {
                    byte[] data = message.GetData();

                    // Accessory key published events
                    if (data[3] == Constants.CSB_CALIB_TRAY_HIGH_RESULT)
                    {
                        // data[3] chooses between the high and low tray result, and the low nibble
                        // of data[7] is the value stored.
                        ParameterStorage.GetParameterStorage().Update(Modules.WBSD, Constants.PAR_CSB_CALIB_HIGH_RESULT, data[7] & 0x0F);
                    }
                    else if (data[3] == Constants.CSB_CALIB_TRAY_LOW_RESULT)
                    {
                        ParameterStorage.GetParameterStorage().Update(Modules.WBSD, Constants.PAR_CSB_CALIB_LOW_RESULT, data[7] & 0x0F);
                    }
                } break;
            }
        }

        /// <summary>
        /// High-priority parameter requests jump to the head of the list. A high-priority request
        /// of any other type is logged and not queued. Normal requests are appended in order.
        /// </summary>
        public void PostRequest(Request req)
        {
            lock (lockRequestList)
            {
                if (req.HighPriority)
                {
                    if (req.Type == RequestType.PARAMETER)
                    {
                        requestList.Insert(0, req);
                    }
                    else
                    {
                        Utils.GetLog().ErrorFormat("Only parameter requests can be high priority ({0})", req.Type);
                    }
                }
                else
                {
                    requestList.Add(req);
                }
            }
        }

        /// <summary>
        /// Takes the next batch from the shared list under its lock. A non-parameter request at the
        /// head is returned alone; otherwise parameter requests are collected while their IsRead
        /// and module match the first one. With MAX_REQUESTS_AT_ONCE at 1 the loop runs once, so
        /// each batch holds at most one request.
        /// </summary>
        private List<Request> ReadRequests()
        {
            const int MAX_REQUESTS_AT_ONCE = 1;
            bool read;
            Modules module;
            List<Request> requests = new List<Request>();

            lock (lockRequestList)
            {
                for (int i = 0; i < MAX_REQUESTS_AT_ONCE; i++)
                {
                    if (requestList.Count == 0)
                    {
                        // No pending requests
                        break;
                    }
                    // Checking the type before batching lets a non-parameter request be taken
                    // between runs of parameter requests.
                    if (requests.Count == 0 && requestList[0].Type != RequestType.PARAMETER)
                    {
                        // First request is a special request: return it alone to allow 
                        // non parameter request to be processed between parameter requests
                        requests.Add(requestList[0]);
                        requestList.Remove(requestList[0]);
                        break;
                    }
                    if (requestList[0].Type != RequestType.PARAMETER)
                    {
                        // Found a special request: return collected parameter requests only
                        break;
                    }

                    // Normal parameter request found
                    if (requests.Count > 0)
                    {
                        read = requestList[0].IsRead;
                        module = requestList[0].Parameter.Module;

                        if (requests[0].IsRead != read)
                        {
                            // All parameters are not either reads or writes
                            break;
                        }
                        if (requests[0].Parameter.Module != module)
                        {
                            // Parameter module changes: return collected requests and process
                            // this request in the next loop
                            break;
                        }
                    }

                    requests.Add(requestList[0]);
                    requestList.Remove(requestList[0]);
                }
            }

            return requests;
        }

        /// <summary>
        /// Queues the mode for Run, then waits on the request with CommTimeout. The mode is applied
        /// only by Run, on its next pass.
        /// </summary>
        public void SetMode(AppMode mode)
        {
            SetModeRequest setModeRequest = new SetModeRequest(mode);

            setModeRequests.Enqueue(setModeRequest);
            setModeRequest.WaitReady(AppSettings.GetAppSettings().CommTimeout);
        }

        /// <summary>
        /// Restarts the serial link and reattaches the dispenser receiver. Any exception is logged
        /// as a warning and not rethrown, so callers get no failure signal.
        /// </summary>
        public static void Reconnect(int reconnectDelay)
        {
            try
            {
                SerCom.GetSerCom().DeInit();

                // Wait for pump to restart
                if(reconnectDelay > 0)
                {
                    // A delay of 0 or less skips the wait.
                    Thread.Sleep(reconnectDelay);
                }

                // Re-init connection
                SerCom.GetSerCom().Init(AppSettings.GetAppSettings().ComPort);
                // The flush and the receiver reset discard anything left from the old connection
                // before the handler is reinstalled.
                SerCom.GetSerCom().Flush();
                Dispenser.GetDispenser().ResetReceiver();
                Dispenser.GetDispenser().InstallDataReceivedHandler();
            }
            catch (Exception ex)
            {
                Utils.GetLog().Warn("Failed to reconnect: ", ex);
            }
        }
    }
}
