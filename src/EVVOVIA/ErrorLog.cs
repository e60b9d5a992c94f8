using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WBSD_UI;

namespace EVVOVIA
{
	public class ErrorLog
	{	
		private static ErrorLog errorLog;
		private ErrorLog()
		{
		}

		private List<ErrorLogEntry> errorList = new List<ErrorLogEntry>();
		private List<uint> activeErrorList = new List<uint>();

		/// <summary>
		/// Active error ids of 100 or more are ignored by GetActiveErrors.
		/// </summary>
		const int SYS_ERR_MAX = 100;

		public static void ClearErrorLog()
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			errorLog.errorList.Clear();
		}

		public static void Append(ErrorLogEntry logEntry)
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			errorLog.errorList.Add(logEntry);
		}

		/// <summary>
		/// Rejects an entry equal to an existing one by id, state and timestamp, and returns false.
		/// An index past the end appends. An index equal to Count also appends, through
		/// List.Insert.
		/// </summary>
		public static bool Insert(int logIndex, ErrorLogEntry logEntry)
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			// Compare ErrorLogEntry, return false if entry already exist
			if (errorLog.errorList.Find(delegate(ErrorLogEntry e2) { return e2.Equals(logEntry); }) != null)
			{
				return false;
			}

			if(logIndex > errorLog.errorList.Count)
			{
				errorLog.errorList.Add(logEntry);
			}
			else
			{
				errorLog.errorList.Insert(logIndex, logEntry);
			}

			return true;
		}

		public static ErrorLogEntry Find(params string[] entryItemArray)
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			return errorLog.errorList.Find(delegate(ErrorLogEntry e) { return e.MatchItemArray(entryItemArray); });
		}

		public static List<ErrorLogEntry> GetLogEntries()
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			// Returns the live list, so changes made by the caller affect the log.
			return errorLog.errorList;
		}

		/// <summary>
		/// For each active id below 100, the first log entry with that id is used. If that entry is
		/// deactivated, foundLog stays false, so a generated entry with state 1 and an unknown
		/// timestamp is added instead. Ids with no log entry get the same generated entry.
		/// </summary>
		public static List<ErrorLogEntry> GetActiveErrors()
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			List<ErrorLogEntry> activeErrors = new List<ErrorLogEntry>();

			foreach (UInt32 i in errorLog.activeErrorList)
			{
				if (i < SYS_ERR_MAX)
				{
					// try to find saved error in the active error list
					bool foundLog = false;
					foreach (ErrorLogEntry e in errorLog.errorList)
					{
						// The cast to Byte is lossless because ids here are below 100.
						if (e.getId() == (Byte)i)
						{
							if (!e.IsActive((Byte)i))
							{
								// we stop the processing if the error is in the active error list
								// but is deactivated in the mcu
								break;
							}
							activeErrors.Add(e);
							foundLog = true;
							break;
						}
					}
					if (!foundLog)
					{
						// there is no log of the active error (e.g. power off during error handling)
						// add an dynamically created log entry
						activeErrors.Add(new ErrorLogEntry((Byte)i, 1));
					}
				}
			}

			return activeErrors;
		}

		public static void SetActiveErrors(UInt32[] activeErrorBitmap)
		{
			if(errorLog == null)
			{
				errorLog = new ErrorLog();
			}

			// Replaces the whole active list. The offset 0 is passed through to
			// Utils.ErrorBitmap2List.
			errorLog.activeErrorList = Utils.ErrorBitmap2List(activeErrorBitmap, 0);
		}
	}
}
