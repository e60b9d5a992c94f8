/*
 * Writes and reads a binary profile file made of an 8-byte header (dispenser type, then platform
 * version), 12-byte parameter records (module, id, value) and a 2-byte CRC trailer, with all
 * integers stored high byte first. An instance is either a writer or a reader, chosen by isRead,
 * and Init opens the file on the first read or write call. A writer calls WriteParameter for each
 * parameter, then WriteCrc once. A reader calls ReadParameter until it returns false, and the
 * first call checks the file against the running system.
 */
using System;
using System.IO;
using WBSD_UI;

namespace EVVOVIA
{
	/// <summary>
	/// Reads and Writes Dispenser Auto Configuration files (DAC).
	/// </summary>
	public class DispenserProfile : IDisposable
	{
		/// <summary>
		/// Chunk size of 512 bytes, used when reading the file back to feed the CRC.
		/// </summary>
		private const int FILE_READ_BLOCK_SIZE = 0x200;

		private string fileName;
		private FileStream fs;
		private BinaryWriter bw;
		private bool isHeaderWritten;
		private BinaryReader br;
		private bool isProfileVerified;
		private Crc16 crc16;
		private bool isInitialized;
		private bool isRead;

		public DispenserProfile(string fileName, bool isRead)
		{
			this.fileName = fileName;
			this.isRead = isRead;
			this.isInitialized = false;
			this.isProfileVerified = false;
			this.isHeaderWritten = false;
			this.crc16 = new Crc16(0);
		}

		#region Write functions

		/// <summary>
		/// Builds the header from the current dispenser type and the MCB platform version, most
		/// significant byte first. For example, 0x00000102 becomes the bytes 00 00 01 02.
		/// </summary>
		private void WriteHeader()
		{
			DispenserType type = Utils.GetDispenserType();
			int platformVersion = ParameterStorage.GetParameterStorage().Get(Modules.MCB, "PAR_PLATFORM_VERSION");
			byte[] headerBuffer = new byte[8];

			headerBuffer[0] = (byte)((int)type >> 24);
			headerBuffer[1] = (byte)((int)type >> 16);
			headerBuffer[2] = (byte)((int)type >> 8);
			headerBuffer[3] = (byte)type;

			headerBuffer[4] = (byte)(platformVersion >> 24);
			headerBuffer[5] = (byte)(platformVersion >> 16);
			headerBuffer[6] = (byte)(platformVersion >> 8);
			headerBuffer[7] = (byte)platformVersion;

			bw.Write(headerBuffer);

			isHeaderWritten = true;
		}

		/// <summary>
		/// Appends a parameter to the dispenser profile
		/// </summary>
		/// <param name="p">The parameter to append</param>
		public void WriteParameter(Parameter p)
		{
			if (!isInitialized)
			{
				Init();
			}

			if (!isHeaderWritten)
			{
				WriteHeader();
			}

			// Each record has module, id and value as 4 bytes each, in the order GetParameterInfo
			// decodes them.
			byte[] buffer = new byte[12];

			buffer[0] = (byte)((int)p.Module >> 24);
			buffer[1] = (byte)((int)p.Module >> 16);
			buffer[2] = (byte)((int)p.Module >> 8);
			buffer[3] = (byte)p.Module;

			buffer[4] = (byte)(p.Id >> 24);
			buffer[5] = (byte)(p.Id >> 16);
			buffer[6] = (byte)(p.Id >> 8);
			buffer[7] = (byte)p.Id;

			buffer[8] = (byte)(p.Value >> 24);
			buffer[9] = (byte)(p.Value >> 16);
			buffer[10] = (byte)(p.Value >> 8);
			buffer[11] = (byte)p.Value;

			bw.Write(buffer);
		}

		public void WriteCrc()
		{
			if (!isInitialized)
			{
				Init();
			}

			if (!isHeaderWritten)
			{
				WriteHeader();
			}

			// The reader and writer share one stream position. Rewinding makes the header and
			// every record feed the CRC, and after the loop the position is at the end, so the CRC
			// is appended after the last record.
			br.BaseStream.Seek(0, SeekOrigin.Begin);

			long bytesLeft = 0;

			while (bytesLeft < fs.Length)
			{
				long bytesRemainingInFile = fs.Length - bytesLeft;
				// Reads at most 512 bytes per pass. For example, 8 + 100*12 = 1,208 bytes are read
				// as 512, 512 and 184.
				long bytesToRead = bytesRemainingInFile > FILE_READ_BLOCK_SIZE ? FILE_READ_BLOCK_SIZE : bytesRemainingInFile;

				byte[] fileBuffer = br.ReadBytes((int)bytesToRead);
				crc16.Partial(fileBuffer, fileBuffer.Length);

				bytesLeft += fileBuffer.Length;
			}

			ushort calculatedCrc = crc16.Final();

			byte[] crcBuffer = new byte[2];

			crcBuffer[0] = (byte)(calculatedCrc >> 8);
			crcBuffer[1] = (byte)calculatedCrc;

			bw.Write(crcBuffer);
		}
		#endregion

		#region Read functions

		private bool ValidDispenserProfile()
		{
			// We set this flag to true so that we will not call ValidDispenserProfile() from ReadParameter()
			isProfileVerified = true;

			if (!ValidDispenserType())
			{
				return false;
			}

			if (!ValidPlatformVersion())
			{
				return false;
			}

			if (!ValidCrc())
			{
				return false;
			}

			return true;
		}

		private bool ValidDispenserType()
		{
			byte[] headerBuffer = br.ReadBytes(4);

			if (headerBuffer.Length != 4)
			{
				return false;
			}

			int readDispenserType = (headerBuffer[0] << 24) + (headerBuffer[1] << 16) + (headerBuffer[2] << 8) + headerBuffer[3];

			if (readDispenserType == (int)Utils.GetDispenserType())
			{
				return true;
			}

			return false;
		}

		private bool ValidPlatformVersion()
		{
			byte[] headerBuffer = br.ReadBytes(4);
			if (headerBuffer.Length != 4)
			{
				return false;
			}

			uint readPlatformVersion = (uint)((headerBuffer[0] << 24) + (headerBuffer[1] << 16) + (headerBuffer[2] << 8) + headerBuffer[3]);

			if (readPlatformVersion == ParameterStorage.GetParameterStorage().Get(Modules.MCB, "PAR_PLATFORM_VERSION"))
			{
				return true;
			}

			return false;
		}

		private bool ValidCrc()
		{
			if (fs.Length < 10)
			{
				// If the readable length of the file is less than 10 bytes then we know that the Crc is invalid
				return false;
			}

			br.BaseStream.Seek(0, SeekOrigin.Begin);

			long bytesLeft = 0;
			// The header and records are checksummed, and the last two bytes hold the stored CRC,
			// high byte first.
			long lastBytePos = fs.Length - 2;

			while (bytesLeft < lastBytePos)
			{
				long bytesRemainingInFile = lastBytePos - bytesLeft;
				long bytesToRead = bytesRemainingInFile > FILE_READ_BLOCK_SIZE ? FILE_READ_BLOCK_SIZE : bytesRemainingInFile;

				byte[] fileBuffer = br.ReadBytes((int)bytesToRead);
				crc16.Partial(fileBuffer, fileBuffer.Length);

				bytesLeft += fileBuffer.Length;
			}

			byte[] crcBuffer = br.ReadBytes(2);
			ushort fileCrc = (ushort)((crcBuffer[0] << 8) + crcBuffer[1]);

			bool isCrcOk = false;

			if (fileCrc == crc16.Final())
			{
				isCrcOk = true;
			}

			// Offset 8 is just past the header, so the first record read starts at the first
			// parameter.
			br.BaseStream.Seek(0x08, SeekOrigin.Begin);

			return isCrcOk;
		}

		public bool ReadParameter(out Parameter p)
		{
			if (!isInitialized)
			{
				Init();
			}

			// Header and CRC are checked before the first record is read, and a mismatch in type,
			// version or CRC throws.
			if (!isProfileVerified)
			{
				if (!ValidDispenserProfile())
				{
					throw new AppException(AppError.INVALID_DISPENSER_PROFILE, String.Empty);
				}
			}

			// Read next parameter
			byte[] record = br.ReadBytes(12);

			// A short read ends reading: at the trailer ReadBytes returns only the 2 CRC bytes, so
			// the caller gets false with p null.
			if(record.Length != 12)
			{
				p = null;
				return false;
			}

			p = GetParameterInfo(record);

			if (p == null)
			{
				return false;
			}

			return true;
		}

		private Parameter GetParameterInfo(byte[] parameter)
		{
			// Decodes the three big-endian fields in turn, reusing one variable, then looks up the
			// name from ParameterStorage by module and id.
			UInt32 module = (UInt32)parameter[0] << 24;
			module += (UInt32)parameter[1] << 16;
			module += (UInt32)parameter[2] << 8;
			module += parameter[3];

			Modules mod = (Modules)module;

			module = (UInt32)parameter[4] << 24;
			module += (UInt32)parameter[5] << 16;
			module += (UInt32)parameter[6] << 8;
			module += parameter[7];

			int id = (int)module;

			module = (UInt32)parameter[8] << 24;
			module += (UInt32)parameter[9] << 16;
			module += (UInt32)parameter[10] << 8;
			module += parameter[11];

			String name = ParameterStorage.GetParameterStorage().GetParameterName(mod, id);
			return new Parameter(name, mod, id, (int)module);
		}
		#endregion

		private void Init()
		{
			if (!isInitialized)
			{
				// Readers open an existing file, while writers create or truncate it. ReadWrite
				// access lets WriteCrc read back what was written.
				fs = new FileStream(fileName, isRead ? FileMode.Open : FileMode.Create, FileAccess.ReadWrite);

				br = new BinaryReader(fs);
				bw = new BinaryWriter(fs);
			}

			isInitialized = true;
		}

		/// <summary>
		/// Closing the reader and writer also closes the shared FileStream. If Init never ran,
		/// nothing is closed.
		/// </summary>
		public void Dispose()
		{
			if (isInitialized)
			{
				br.Close();
				bw.Close();
			}

			isInitialized = false;
		}
	}
}
