/*
 * Installs a platform package from a folder that holds a Package.id file and per-module firmware,
 * settings, language and bootloader files. The constructor derives a numeric version from the
 * folder name. It also reads the target dispenser type from the first bytes of Package.id, to
 * compare later with the type the running dispenser reports. VerifyCrc checks the package by
 * hashing every listed file that exists and comparing the result with the two bytes at the end of
 * Package.id. UpdatePackage then drives the modules in a fixed order through blocking requests
 * (PIB, CIB, UIB, MCB bootloader, MCB, then settings and languages) and records the package
 * version only after every step succeeds.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace WBSD_UI
{
    public class PlatformPackage
    {
        /// <summary>
        /// Chunk size in bytes for reading files while the package CRC is computed; the last chunk
        /// of a file is whatever remains.
        /// </summary>
        private const int FILE_READ_BLOCK_SIZE = 512;
        /// <summary>
        /// Milliseconds to wait after a PIB firmware update before its settings are written; also
        /// passed to the reconnect after the MCB update.
        /// </summary>
        private const int DELAY_AFTER_FIRMWARE_UPDATE = 5000;

        /// <summary>
        /// Keys into packageFileList, which GetPackageFileName resolves to paths relative to the
        /// package folder.
        /// </summary>
        private const String PACKAGE_FILE = "PACKAGE_FILE";
        private const String MCB_FIRMWARE = "MCB_FIRMWARE";
        private const String UIB_FIRMWARE = "UIB_FIRMWARE";
        private const String CIB_FIRMWARE = "CIB_FIRMWARE";
        private const String PIB_FIRMWARE = "PIB_FIRMWARE";
        private const String FLAVORIT_FIRMWARE = "FLAVORIT_FIRMWARE";
        private const String FOAMINO_FIRMWARE = "FOAMINO_FIRMWARE";
        private const String MCB_SETTINGS = "MCB_SETTINGS";
        private const String MCB_CUSTOMER = "MCB_CUSTOMER";
        private const String PIB_SETTINGS = "PIB_SETTINGS";
        private const String PIB_CUSTOMER = "PIB_CUSTOMER";
        private const String FLAVORIT_SETTINGS = "FLAVORIT_SETTINGS";
        private const String FLAVORIT_CUSTOMER = "FLAVORIT_CUSTOMER";
        private const String FOAMINO_SETTINGS = "FOAMINO_SETTINGS";
        private const String FOAMINO_CUSTOMER = "FOAMINO_CUSTOMER";
        private const String PIB_LANGUAGE = "PIB_LANGUAGE";
        private const String UIB_LANGUAGE = "UIB_LANGUAGE";
        private const String BL_PRIMARY = "BL_PRIMARY";
        private const String BL_STICK = "BL_STICK";
        private const String BL_WBSD = "BL_WBSD";

        /// <summary>
        /// Full path of Package.id as given; packagePath is its directory, and every other package
        /// file is resolved against it.
        /// </summary>
        private String packageIdFile;
        private String packagePath;
        /// <summary>
        /// strVersion is the folder name with '_' replaced by '.', and version is the packed number
        /// the constructor builds from it.
        /// </summary>
        private String strVersion;
        private int version;
        private ParameterStorage parameterStorage;
        /// <summary>
        /// curDispenserType is what the running dispenser reports and newDispenserType is what
        /// Package.id targets. NONE on either side disables the type-change handling and makes
        /// UpdatePackage refuse.
        /// </summary>
        private DispenserType curDispenserType;
        private DispenserType newDispenserType;

        /// <summary>
        /// Rows of key and relative path. Length counts both columns, so loops run over Length / 2
        /// rows. Row order is also the order in which CalculateCRC feeds files into the checksum,
        /// so reordering or inserting rows changes the expected CRC.
        /// </summary>
        String[,] packageFileList = new String[,] {
            {PACKAGE_FILE,       "Package.id"},
            {MCB_FIRMWARE,       "MCB\\MCB.pkg"},
            {UIB_FIRMWARE,       "UIB\\UIB.pkg"},
            {CIB_FIRMWARE,       "CIB\\CIB.pkg"},
            {PIB_FIRMWARE,       "PIB\\PIB.pkg"},
            {FLAVORIT_FIRMWARE,  "Flavorit\\Flavorit.pkg"},
            {FOAMINO_FIRMWARE,   "Foamino\\Foamino.pkg"},
            {MCB_SETTINGS,       "MCB\\Settings.pss"},
            {MCB_CUSTOMER,       "MCB\\Customer.pss"},
            {PIB_SETTINGS,       "PIB\\Settings.pss"},
            {PIB_CUSTOMER,       "PIB\\Customer.pss"},
            {FLAVORIT_SETTINGS,  "Flavorit\\Settings.pss"},
            {FLAVORIT_CUSTOMER,  "Flavorit\\Customer.pss"},
            {FOAMINO_SETTINGS,   "Foamino\\Settings.pss"},
            {FOAMINO_CUSTOMER,   "Foamino\\Customer.pss"},
            {PIB_LANGUAGE,       "PIB\\PIB.lng"},
            {UIB_LANGUAGE,       "UIB\\UIB.lng"},
            {BL_PRIMARY,         "MCB\\BL2Prim.hex"},
            {BL_STICK,           "MCB\\BL2Stick.hex"},
            {BL_WBSD,            "MCB\\BL2WBSD.hex"}
        };

        /// <summary>
        /// The folder name is expected in the form Mm_rr_bb (B2_03_05), becoming "Mm.rr.bb" after the
        /// underscores are replaced. The fixed offsets below depend on this exact layout, and a
        /// shorter name throws.
        /// </summary>
        public PlatformPackage(string packageIdFile)
        {
            this.packageIdFile = packageIdFile;
            packagePath = new FileInfo(packageIdFile).DirectoryName;

            // extract version: the name of the folder that holds Package.id ('\' or '/' separators)
            strVersion = packageIdFile.Substring(0, packageIdFile.LastIndexOfAny(new char[] { '\\', '/' }));
            // Second pass keeps only the last path segment: for ...\B2_03_05\Package.id the first
            // pass yields ...\B2_03_05 and this one yields B2_03_05.
            strVersion = strVersion.Substring(strVersion.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            strVersion = strVersion.Replace('_', '.');  // version 1.5.1

            // calculate version
            byte major = (byte)strVersion.ElementAt(0);
            // Minor is a single digit at index 1, revision two digits at indexes 3 and 4, and
            // build two digits at indexes 6 and 7; a non-digit in any of them makes Int32.Parse
            // throw.
            int minor = Int32.Parse(strVersion.Substring(1, 1));
            int revision = Int32.Parse(strVersion.Substring(3, 2));
            int build = Int32.Parse(strVersion.Substring(6, 2));
            // Major is the character code of the first letter, placed in the top byte, and the
            // rest are decimal fields, so versions order by letter first. For B2.03.05 the result
            // is ('B' = 66) << 24 plus 2 * 10000 + 3 * 100 + 5, which is (66 << 24) + 20305.
            // ProcessSettings compares only this top byte to detect a major change.
            version = (major << 24) + (minor * 10000) + (revision * 100) + build;

            parameterStorage = ParameterStorage.GetParameterStorage();
            curDispenserType = Utils.GetDispenserType();
            // ReadDispenserType also assigns newDispenserType itself; this assignment stores the
            // same value.
            newDispenserType = ReadDispenserType();
        }

        public int Version
        {
            get { return version; }
        }

        public string GetVersion()
        {
            return strVersion;
        }

        private DispenserType ReadDispenserType()
        {
            string dispenserTypeStr;

            using (FileStream fileStream = new FileStream(packageIdFile, FileMode.Open, FileAccess.Read))
            {
                // Seven bytes or fewer cannot hold a type tag, so the package gets no known type
                // and nothing is read.
                if (fileStream.Length <= 7)
                {
                    Utils.GetLog().Error("Invalid platform package (package id file too small)");
                    return DispenserType.NONE;
                }

                using (BinaryReader bin = new BinaryReader(fileStream))
                {
                    bin.BaseStream.Position = 0;
                    dispenserTypeStr = Encoding.ASCII.GetString(bin.ReadBytes(7));
                    // Tags starting with P1BIB are one byte longer, so they are re-read from
                    // offset 0 as eight bytes. For example, P1BIBNGB selects C160, while 1BIBNGB,
                    // read as seven bytes, selects C100.
                    if (dispenserTypeStr.StartsWith("P1BIB"))
                    {
                        bin.BaseStream.Position = 0;
                        dispenserTypeStr = Encoding.ASCII.GetString(bin.ReadBytes(8));
                    }
                }
            }

            Utils.GetLog().InfoFormat("Platform package dispenser type (read): {0}", dispenserTypeStr);
            // Any unrecognised tag maps to NONE, which makes UpdatePackage refuse the package and
            // IsDispenserTypeChanged report false.
            switch (dispenserTypeStr)
            {
                case "P1BIBNGB":
                    newDispenserType = DispenserType.C160; 
                    break;
                case "P1BIBNGF":
                     newDispenserType = DispenserType.C160; 
                     break;
                case "1BIBNG":
                    newDispenserType = DispenserType.C100;
                    break;
                case "1BIBNGB":
                    newDispenserType = DispenserType.C100;
                    break;
                case "1BIBNGF":
                    newDispenserType = DispenserType.C100;
                    break;
                case "2BIBNGB":
                    newDispenserType = DispenserType.C300;
                    break;
                case "2BIBNGF":
                    newDispenserType = DispenserType.C600;
                    break;
                default: 
                    newDispenserType = DispenserType.NONE;
                    break;
            }

            return newDispenserType;
        }

        /// <summary>
        /// Returns the ASCII text from offset 8 up to, but not including, the last two bytes. For a
        /// 30-byte Package.id that is bytes 8 to 27 (20 bytes), leaving bytes 28 and 29 for
        /// ReadCRC. A file of ten bytes or fewer gives an empty string.
        /// </summary>
        public string ReadDescription()
        {
            string descriptionStr;

            using (FileStream fileStream = new FileStream(packageIdFile, FileMode.Open, FileAccess.Read))
            {
                if (fileStream.Length <= 10)
                {
                    Utils.GetLog().Error("Invalid platform package (package id file too small)");
                    return "";
                }

                using (BinaryReader bin = new BinaryReader(fileStream))
                {
                    bin.BaseStream.Position = 8;
                    descriptionStr = Encoding.ASCII.GetString(bin.ReadBytes((int)(fileStream.Length - 10)));
                }
            }

            return descriptionStr;
        }

        /// <summary>
        /// True when the CRC stored at the end of Package.id equals the CRC computed over all
        /// listed package files that exist.
        /// </summary>
        public bool VerifyCrc()
        {
            ushort readCrc = ReadCRC();
            ushort calcCrc = CalculateCRC();
            return (readCrc == calcCrc);
        }

        private ushort ReadCRC()
        {
            ushort crc = 0;
            FileInfo fileInfo = new FileInfo(packageIdFile);
            long size = fileInfo.Length;

            using (BinaryReader brFile = new BinaryReader(new FileStream(packageIdFile, FileMode.Open, FileAccess.Read)))
            {
                // The stored CRC is the last two bytes, high byte first: bytes 0x12 0x34 give
                // 0x1234.
                brFile.BaseStream.Position = brFile.BaseStream.Length - 2;
                crc = (UInt16)(brFile.ReadByte() << 8);
                crc |= brFile.ReadByte();
            }

            Utils.GetLog().DebugFormat("Platform package CRC (read): {0:X4}", crc);
            return crc;
        }

        /// <summary>
        /// Feeds every existing file in packageFileList into one running Crc16, in table order and
        /// in 512-byte blocks. Missing files are skipped, so a package may omit modules and still
        /// verify.
        /// </summary>
        private ushort CalculateCRC()
        {
            Crc16 calcCrc = new Crc16(0);
            ushort crc;

            for (int i = 0; i < packageFileList.Length / 2; i++)
            {
                string sFileName = System.IO.Path.Combine(packagePath, packageFileList[i, 1]);
                FileInfo fileInfo = new FileInfo(sFileName);
                if (fileInfo.Exists)
                {
                    long nFileLen = fileInfo.Length;
                    // Package.id holds its own CRC in its last two bytes, and those bytes must be
                    // left out of the sum.
                    if (packageFileList[i, 1].Equals("Package.id"))
                        nFileLen -= 2;

                    using (BinaryReader brFile = new BinaryReader(new FileStream(sFileName, FileMode.Open, FileAccess.Read)))
                    {
                        long pos = 0;
                        while (pos < nFileLen)
                        {
                            long sizeLeft = nFileLen - pos;
                            // A 1300-byte file is read as 512, 512 and 276 bytes.
                            long sizeRead = (sizeLeft > FILE_READ_BLOCK_SIZE ? FILE_READ_BLOCK_SIZE : sizeLeft);

                            byte[] data;
                            data = brFile.ReadBytes((int)sizeRead);
                            calcCrc.Partial(data, data.Length);

                            pos += data.Length;
                        }
                    }
                }
            }

            crc = calcCrc.Final();
            Utils.GetLog().DebugFormat("Platform package CRC (calculated): {0:X4}", crc);
            return crc;
        }

        // if given index is found in list, return corresponding file name, else return dummy file name
        private String GetPackageFileName(String index)
        {
            for (int i = 0; i < packageFileList.Length / 2; i++)
            {
                if (packageFileList[i, 0].Equals(index))
                {
                    return packageFileList[i, 1];
                }
            }

            // The fallback name is combined with packagePath like any other name and then goes
            // through the callers' existence checks.
            Utils.GetLog().ErrorFormat("Unknown file requested ({0})", index);
            return "UnknownFile";
        }

        /// <summary>
        /// Reports a change only when both types are known and differ; NONE on either side counts
        /// as unchanged.
        /// </summary>
        public bool IsDispenserTypeChanged()
        {
            if (curDispenserType.Equals(DispenserType.NONE) || newDispenserType.Equals(DispenserType.NONE))
            {
                return false;
            }

            if (!curDispenserType.Equals(newDispenserType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the whole upgrade and returns false at the first step that fails, leaving any
        /// modules already updated as they are. PAR_OLD_PLATFORM_VERSION is written only at the
        /// very end, so a failed run keeps the previous value and a later run replays the same
        /// settings sections.
        /// </summary>
        public bool UpdatePackage()
        {
            // Read only for the log line below.
            int curVersion = parameterStorage.Get(Modules.MCB, Parameters.PAR_PLATFORM_VERSION);

            if (curDispenserType.Equals(DispenserType.NONE) || newDispenserType.Equals(DispenserType.NONE))
            {
                Utils.GetLog().WarnFormat("Unknown dispenser type: cur = {0}, new = {1}", curDispenserType, newDispenserType);
                return false;
            }

            if (!curDispenserType.Equals(newDispenserType))
            {
                // dispenser type changed: set factory reset
                Utils.GetLog().WarnFormat("Change dispenser type from {0} to {1}", curDispenserType, newDispenserType);
                // A dispenser type change writes 0xDEAD to the factory reset parameter of both MCB
                // and PIB before any firmware is sent.
                parameterStorage.Set(Modules.MCB, Parameters.PAR_FACTORY_RESET, 0xDEAD, -1);
                parameterStorage.Set(Modules.PIB, Parameters.PAR_FACTORY_RESET, 0xDEAD, -1);
            }

            Utils.GetLog().InfoFormat("Platform package update from version {0} to version {1}", Utils.PlatformPackageVersion(curVersion), Utils.PlatformPackageVersion(version));

            String settingsFile;

            // update PIB
            if (UpdateFirmware(Modules.PIB))
            {
                // Gives the freshly flashed PIB time before its parameters are written.
                Thread.Sleep(DELAY_AFTER_FIRMWARE_UPDATE);
                settingsFile = Path.Combine(packagePath, GetPackageFileName(PIB_SETTINGS));
                Utils.GetLog().InfoFormat("Parse settings file {0}", settingsFile);
                if (!ProcessSettings(Modules.PIB, settingsFile))
                {
                    Utils.GetLog().Warn("Failed to process PIB settings: abort upgrade");
                    return false;
                }

                settingsFile = Path.Combine(packagePath, GetPackageFileName(PIB_CUSTOMER));
                Utils.GetLog().InfoFormat("Parse customer settings file {0}", settingsFile);
                if (!ProcessSettings(Modules.PIB, settingsFile))
                {
                    Utils.GetLog().Warn("Failed to process PIB customer settings: abort upgrade");
                    return false;
                }
            }
            else
            {
                // A failed PIB update is tolerated only when PAR_PAYMENT_AVAILABLE on the MCB is
                // zero.
                if (parameterStorage.Get(Modules.MCB, Parameters.PAR_PAYMENT_AVAILABLE) != 0)
                {
                    Utils.GetLog().Warn("Failed to upgrade PIB while it should be available: abort upgrade");
                    return false;
                }

                Utils.GetLog().Info("Skip module PIB");
            }

            // update CIB in case of C600
            if (DispenserType.C600.Equals(newDispenserType))
            {
                // Only C600 packages have a CIB step, and a missing CIB file still counts as
                // success.
                if (!UpdateFirmware(Modules.CIB))
                {
                    Utils.GetLog().Warn("Failed to upgrade CIB: abort upgrade");
                    return false;
                }
            }

            // update UIB
            if (!UpdateFirmware(Modules.UIB))
            {
                Utils.GetLog().Warn("Failed to upgrade UIB: abort upgrade");
                return false;
            }

            // update second level bootloader
            if (!DownloadBootloader())
            {
                Utils.GetLog().Warn("Failed to download MCB bootloader: abort upgrade");
                return false;
            }

            // update MCB
            DispenserCommunication.Reconnect(0);
            // The MCB is the last firmware step and comes after its second-level bootloader. The
            // connection is reset with no delay before the transfer and re-established with
            // DELAY_AFTER_FIRMWARE_UPDATE afterwards, before MCB settings are written.
            if (!UpdateFirmware(Modules.MCB))
            {
                Utils.GetLog().Warn("Failed to upgrade MCB: abort upgrade");
                return false;
            }
            DispenserCommunication.Reconnect(DELAY_AFTER_FIRMWARE_UPDATE);

            // The settings file is written before the customer file, so a customer value for the
            // same id is written last.
            settingsFile = Path.Combine(packagePath, GetPackageFileName(MCB_SETTINGS));
            Utils.GetLog().InfoFormat("Parse customer settings file {0}", settingsFile);
            if (!ProcessSettings(Modules.MCB, settingsFile))
            {
                Utils.GetLog().Warn("Failed to process MCB settings: abort upgrade");
                return false;
            }

            settingsFile = Path.Combine(packagePath, GetPackageFileName(MCB_CUSTOMER));
            Utils.GetLog().InfoFormat("Parse customer settings file {0}", settingsFile);
            if (!ProcessSettings(Modules.MCB, settingsFile))
            {
                Utils.GetLog().Warn("Failed to process MCB customer settings: abort upgrade");
                return false;
            }

            // update language settings
            if (!UpdateLanguage(parameterStorage.Get(Modules.MCB, Parameters.PAR_CUR_LANGUAGE)))
            {
                Utils.GetLog().Warn("Failed to update language: abort upgrade");
                return false;
            }

            // Recording the package version last marks the upgrade as complete; ProcessSettings
            // uses this value as the lower bound of the sections it applies.
            parameterStorage.Set(Modules.MCB, Parameters.PAR_OLD_PLATFORM_VERSION, version, -1);

            return true;
        }

        /// <summary>
        /// Sends the UIB language file, waits one second, then sends the PIB language file, both
        /// for the given language id. A UIB failure always fails the call; a PIB failure fails it
        /// only when PAR_PAYMENT_AVAILABLE on the MCB is non-zero.
        /// </summary>
        public bool UpdateLanguage(int languageId)
        {
            string sFile;

            // update UIB
            sFile = Path.Combine(packagePath, GetPackageFileName(UIB_LANGUAGE));
            if (!UpdateLanguage(Modules.UIB, sFile, languageId))
            {
                return false;
            }
            // delay
            Thread.Sleep(1000);
            // update PIB
            sFile = Path.Combine(packagePath, GetPackageFileName(PIB_LANGUAGE));
            if (!UpdateLanguage(Modules.PIB, sFile, languageId))
            {
                if (parameterStorage.Get(Modules.MCB, Parameters.PAR_PAYMENT_AVAILABLE) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Blocks with no timeout (-1) until the request is processed. Unlike firmware and settings
        /// files, a missing language file is an error. Success is read from UpdateResultOk only.
        /// </summary>
        public bool UpdateLanguage(Modules module, string languageFile, int languageId)
        {
            FileInfo f = new FileInfo(languageFile);
            if (!f.Exists)
            {
                Utils.GetLog().ErrorFormat("Language file {0} does not exist", languageFile);
                return false;
            }

            Utils.GetLog().InfoFormat("Parse language file {0}", languageFile);
            BusyListener busyListener = new BusyListener();
            busyListener.StartWaiting();
            Request rq = new Request(RequestType.LANGUAGE, module, languageFile, languageId, 0);
            Utils.PostRequestAndWaitUntilReady(rq, -1);
            busyListener.EndWaiting();

            return rq.UpdateResultOk;
        }

        /// <summary>
        /// Sends the BL2WBSD image to the MCB as a firmware request with size 0, without calling
        /// GetFirmwareSize. A missing file fails, and only ResultOk is checked.
        /// </summary>
        private bool DownloadBootloader()
        {
            String sFile = GetPackageFileName(BL_WBSD);
            sFile = Path.Combine(packagePath, sFile);
            FileInfo f = new FileInfo(sFile);

            if (!f.Exists)
            {
                Utils.GetLog().ErrorFormat("Bootloader file {0} does not exist", sFile);
                return false;
            }

            Utils.GetLog().InfoFormat("Download MCB second level bootloader (file = {0})", sFile);
            BusyListener busyListener = new BusyListener();
            busyListener.StartWaiting();
            Request rq = new Request(RequestType.FIRMWARE, Modules.MCB, sFile, 0, 0);
            Utils.PostRequestAndWaitUntilReady(rq, -1);
            busyListener.EndWaiting();

            return rq.ResultOk;
        }

        /// <summary>
        /// Returns true without sending anything when the module's firmware file is absent. A
        /// module outside the switch leaves sFile empty, so the path becomes the package folder
        /// itself, which FileInfo.Exists reports as missing, and the result is also true. Success
        /// needs both ResultOk and UpdateResultOk.
        /// </summary>
        private bool UpdateFirmware(Modules module)
        {
            String sFile = String.Empty;

            switch (module)
            {
                case Modules.FOAMINO: sFile = GetPackageFileName(FOAMINO_FIRMWARE); break;
                case Modules.FLAVORIT: sFile = GetPackageFileName(FLAVORIT_FIRMWARE); break;
                case Modules.PIB: sFile = GetPackageFileName(PIB_FIRMWARE); break;
                case Modules.UIB: sFile = GetPackageFileName(UIB_FIRMWARE); break;
                case Modules.CIB: sFile = GetPackageFileName(CIB_FIRMWARE); break;
                case Modules.MCB: sFile = GetPackageFileName(MCB_FIRMWARE); break;
            }

            sFile = Path.Combine(packagePath, sFile);
            FileInfo f = new FileInfo(sFile);
            if (! f.Exists)
            {
                Utils.GetLog().InfoFormat("Firmware file {0} does not exist", sFile);
                return true;
            }

            Utils.GetLog().InfoFormat("Firmware update of module {0} (file = {1})", module, sFile);
            // The size is computed up front from the hex file's data records and passed as the
            // request's first argument.
            int firmwareSize = GetFirmwareSize(sFile);
            BusyListener busyListener = new BusyListener();
            busyListener.StartWaiting();
            Request rq = new Request(RequestType.FIRMWARE, module, sFile, firmwareSize, 0);
            Utils.PostRequestAndWaitUntilReady(rq, -1);
            busyListener.EndWaiting();

            return rq.ResultOk && rq.UpdateResultOk;
        }

        /// <summary>
        /// Writes the parameters in a settings file to the given module, one blocking request each.
        /// The layout is an 8-byte magic word followed by 8-byte records, each a little-endian
        /// Int32 id and Int32 value. A missing file counts as success. A wrong size, a wrong magic
        /// word or any failed write returns false, and earlier writes stay applied.
        /// </summary>
        private bool ProcessSettings(Modules module, String settingsFile)
        {
            FileInfo f = new FileInfo(settingsFile);
            if (!f.Exists)
            {
                Utils.GetLog().InfoFormat("Settings file {0} does not exist", settingsFile);
                return true;
            }

            int filesize = (int)f.Length;

            using (BinaryReader bin = new BinaryReader(new FileStream(settingsFile, FileMode.Open, FileAccess.Read)))
            {
                if (filesize < 8 || filesize % 8 != 0)
                {
                    Utils.GetLog().ErrorFormat("Invalid size of settings file {0} ({1})", settingsFile, filesize);
                    return false;
                }

                ulong magic = bin.ReadUInt64();
                if (magic != Constants.PP_MAGIC_WORD)
                {
                    Utils.GetLog().ErrorFormat("Invalid magic word in settings file {0} ({1})", settingsFile, magic);
                    return false;
                }

                int id, val; 
                int versionId = parameterStorage.GetParameterId(Modules.MCB, Parameters.PAR_PLATFORM_VERSION);
                // newVersion and oldVersion come from the MCB parameter storage, not from this
                // package's version field, and they bound which sections are applied.
                int newVersion = parameterStorage.Get(Modules.MCB, Parameters.PAR_PLATFORM_VERSION);
                int oldVersion = parameterStorage.Get(Modules.MCB, Parameters.PAR_OLD_PLATFORM_VERSION);
                // Records before the first version record belong to section 0 and are always
                // written.
                int curSection = 0;
                int pos = 8;

                while (pos < filesize)
                {
                    id = bin.ReadInt32();
                    val = bin.ReadInt32();

                    // A record whose id is the platform version parameter is not written; it
                    // starts a section tagged with its value. If its top byte differs from the
                    // current version's top byte, the section gets Int32.MinValue, which fails
                    // both tests below, so its records are skipped until the next version record.
                    if (id == versionId)
                    {
                        // check major id of version number
                        if ((newVersion & 0xFF000000) != (val & 0xFF000000))
                        {
                            // major change, skip settings
                            curSection = Int32.MinValue;
                        }
                        else
                        {
                            curSection = val; // program version
                        }

                        pos += 8;
                    }
                    else
                    {
                        // Applies sections newer than the last completed upgrade and not newer
                        // than the current version. With base as the shared major byte shifted
                        // left 24, old = base + 20305 and new = base + 20400: section base + 20310
                        // is written, base + 20305 is skipped as already applied, and base + 20500
                        // is skipped as newer.
                        if (((curSection > oldVersion) && (curSection <= newVersion)) || curSection == 0)
                        {
                            Parameter parameter = new Parameter(module, id, val); 
                            // A non-read, high-priority parameter write, bounded by the configured
                            // communication timeout instead of waiting indefinitely.
                            Request rq = new Request(RequestType.PARAMETER, false, parameter, false, true);
                            Utils.PostRequestAndWaitUntilReady(rq, AppSettings.GetAppSettings().CommTimeout);

                            if (!rq.ResultOk)
                            {
                                Utils.GetLog().ErrorFormat("Write parameter {0} (value {1}) found in section {2:X} failed", id, val, curSection);
                                return false;
                            }
                            else
                            {
                                Utils.GetLog().DebugFormat("Write parameter {0} (value {1}) found in section {2:X}", id, val, curSection);
                            }
                        }

                        pos += 8;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sums the byte counts of Intel HEX data records: characters 1 and 2 hold the record
        /// length in hex, and characters 7 and 8 hold the record type, 00 for data. A line starting
        /// :10010000 adds 0x10 = 16, while address and end-of-file records add nothing.
        /// </summary>
        private int GetFirmwareSize(string firmwareFile)
        {
            // determine actual iHex record size (firmware length)
            // note: the 8-bit value of byte1+byte2 can rollover, so this can not
            // reliably be used as a stop criterion in the upload loop, it should
            // therefore be determined in advance.
            int size = 0;

            using (StreamReader sr = new StreamReader(firmwareFile))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    char[] chars = line.ToCharArray();
                    if (chars[7] == '0' && chars[8] == '0')
                    {
                         size += Convert.ToInt32(line.Substring(1, 2), 16);
                    }
                }
            }

            return size;
        }
    }
}
