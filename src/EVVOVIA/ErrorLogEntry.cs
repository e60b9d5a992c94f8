using System;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WBSD_UI;

namespace EVVOVIA
{
	/// <summary>
	/// Class representing a error log row on the FMU.
	/// </summary>
	public class ErrorLogEntry
	{
		/// <summary>
		/// this will distinguish MCB and MMP errors
		/// </summary>
		public enum LogCategory
		{
			MCB,
			MMP
		}
		private LogCategory Category = LogCategory.MCB;
		private Boolean MmpCsvFileNotFound = false;
		private List<UInt32> MmpErrorId = new List<UInt32>();
		private List<String> MmpErrorDescription = new List<String>();
		

		private byte id;
		private byte state;
		private uint date;
		private uint time;
		private string timestamp;
		private string description;

		/// <summary>
		/// Self explanatory
		/// </summary>
		public ErrorLogEntry(byte id, byte state, uint date, uint time)
		{
			Category = LogCategory.MCB; // default

			this.id = id;
			this.state = state;
			this.date = date;
			this.time = time;

			// The date is packed as bytes year-2000, month and day, and the time as hour, minute
			// and second. For example, date 0x180315 with time 0x0E1E05 gives "2024-03-15
			// 14:30:05".
			this.timestamp = String.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", 2000 + (byte)(date >> 16), (byte)(date >> 8), (byte)date, (byte)(time >> 16), (byte)(time >> 8), (byte)time);

			this.description = ErrorDescriptions.Get(id);
		}

		/// <summary>
		/// Constructor with error category MCB or MMP
		/// </summary>
		public ErrorLogEntry(byte id, byte state, uint date, uint time, LogCategory category)
		{
			this.Category = category;

			this.id = id;
			this.state = state;
			this.date = date;
			this.time = time;

			timestamp = String.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", 2000 + (byte)(date >> 16), (byte)(date >> 8), (byte)date, (byte)(time >> 16), (byte)(time >> 8), (byte)time);

			
			// The CSV cache fields are per instance, so FmuErrDescriptions.csv is read again for
			// every MMP entry constructed.
			if( this.Category == LogCategory.MMP )
			{
				if( !this.MmpCsvFileNotFound )
				{
					try
					{
						var csvEntries = File.ReadAllLines(Application.StartupPath + "/FmuErrDescriptions.csv");
						
						if( csvEntries == null) // no such file
							this.MmpCsvFileNotFound = true;

						// load the CSV file content into local data structures
						foreach( String csvEntry in csvEntries )
						{
							// Expected line form is "hexid;description". Lines with fewer than two
							// fields, or with an id that does not parse as hex, are skipped
							// without error.
							String[] items = csvEntry.Split(';');
							if( items.Length >= 2 )
							{
								
								try
								{
									String hex = items[0].Trim();
									if( hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase) )
										hex = hex.Substring(2);
									UInt32 csvId = UInt32.Parse( hex, NumberStyles.HexNumber );
									
									this.MmpErrorId.Add( csvId );
									this.MmpErrorDescription.Add( items[1] );
								}
								catch
								{
									// unable to parse the CSV file items
									// id should be something like this: "0x00100001"
								}
							}
						}
					}
					catch // file does not exist or it is not a valid file
					{
						this.MmpCsvFileNotFound = true; // cache this to prevent repeated error log description searching
					}
				}
				
				if( !this.MmpCsvFileNotFound )
				{
					int i;
					for( i = 0; i < this.MmpErrorId.Count; i++ )
					{
						// The byte id is compared against the full 32-bit CSV ids, so only CSV ids
						// from 0 to 255 can match.
						if( id == this.MmpErrorId[i] )
						{
							this.description = this.MmpErrorDescription[i];
							break;
						}
					}

					// error not found
					if( i == this.MmpErrorId.Count )
					{
						// An id missing from the CSV gets the generic localized MMP text.
						this.description = Language.GetLanguage().GetText("TXT_ERROR_DESC_MMP", false);
						return;
					}
				}

				// or it is not a valid file
				else
				{
					this.description = Language.GetLanguage().GetText("TXT_ERROR_DESC_MMP", false);
					return;
				}
			}
			else // MCB error, find the error in error description list
			{
				this.description = ErrorDescriptions.Get(id);
			}
		}

		/// <summary>
		/// Self explanatory
		/// </summary>
		public ErrorLogEntry(byte id, byte state)
		{
			Category = LogCategory.MCB;

			this.id = id;
			this.state = state;

			this.date = 0;
			this.time = 0;

			// Used when only id and state are known. Date and time stay 0, and the timestamp is
			// the localized "unknown" text.
			this.timestamp = Language.GetLanguage().GetText("TXT_ERROR_UNKNOWN_TIMESTAMP", false);

			this.description = ErrorDescriptions.Get(id);
		}

		/// <summary>
		/// Self explanatory
		/// </summary>
		public byte getId()
		{
			return this.id;
		}

		/// <summary>
		/// Self explanatory
		/// </summary>
		public LogCategory getCategory()
		{
			return this.Category;
		}

		/// <summary>
		/// Check if the error is actually activated
		/// </summary>
		public bool IsActivated()
		{
			return state != 0;
		}

		/// <summary>
		/// Check if the error is activated and if it is the same as the one specified by activeErrorId
		/// </summary>
		public bool IsActive(byte activeErrorId)
		{
			// True only for an activated entry whose id equals the given id. Category is not
			// considered.
			return (state != 0 && id == activeErrorId);
		}

		/// <summary>
		/// Check if the current object is empty
		/// </summary>
		public bool IsEmpty()
		{
			// An all-zero row counts as empty, as when a log slot has no data.
			return (id == 0 && state == 0 && date == 0 && time == 0);
		}

		/// <summary>
		/// Use when creating ListView entries
		/// </summary>
		public string[] GetItemArray()
		{
			string stateText;
			switch (state)
			{
				case 0:
					stateText = Language.GetLanguage().GetText("TXT_DEACTIVATED", false);
					break;
				default:
					stateText = Language.GetLanguage().GetText("TXT_ACTIVATED", false);
					break;
			}
			// Column order is id, timestamp, description, state. MatchItemArray relies on the
			// first two positions.
			return new string[] { this.id.ToString(), this.timestamp, this.description, stateText };
		}

		/// <summary>
		/// Compare entries for list insert
		/// </summary>
		public bool Equals(ErrorLogEntry e)
		{
			// Date, time, category and description are not compared. Two entries match when their
			// id, state and formatted timestamp are equal.
			return (id == e.id && state == e.state && timestamp.Equals(e.timestamp));
		}

		/// <summary>
		/// Compares a itemArray with the ErrorLog entry
		/// </summary>
		public bool MatchItemArray(string[] itemArray)
		{
			// Null arrays and arrays shorter than two items never match.
			if (itemArray == null || itemArray.Length < 2)
			{
				return false;
			}

			return (itemArray[0].Equals(id.ToString()) && itemArray[1].Equals(timestamp));
		}

		public string GetItemStringCsv()
		{
			return timestamp + "; " + id + "; " + state + "; " + description;
		}
	}
}
