/*
 * Application exception whose Message is built here, not by the base class. Startup and file
 * errors get fixed English texts, parameter and communication errors get texts looked up in the
 * language file, and optional detail is appended.
 */
using System;
using System.Text;

namespace WBSD_UI
{
	public class AppException : Exception
	{
		private string message;

		public AppException(string message) : base(message)
		{
			this.message = message;
		}

		/// <summary>
		/// Message puts the info text after a blank line, but base.Message holds only the first
		/// argument.
		/// </summary>
		public AppException(string message, string info) : base(message)
		{
			this.message = message + "\n\n" + info;
		}

		/// <summary>
		/// With no format, the description itself is used as the format string for args. Otherwise
		/// the formatted text is appended straight after the description, with no separator.
		/// </summary>
		public AppException(AppError error, String format, params object[] args)
		{
			StringBuilder buf = new StringBuilder();

			if (format == null || format.Length == 0)
			{
				buf.Append(String.Format(GetExceptionDescription(error), args));
			}
			else
			{
				buf.Append(GetExceptionDescription(error));
				buf.Append(String.Format(format, args));
			}

			message = buf.ToString();
		}

		public AppException(AppError error, String info)
		{
			StringBuilder buf = new StringBuilder(GetExceptionDescription(error));

			// Example: FILE_NOT_FOUND with info "a.txt" gives "File not found", a blank line, then
			// "(a.txt)".
			if (info != null && info.Length != 0)
			{
				buf.Append(String.Format("\n\n({0})", info));
			}

			message = buf.ToString();
		}

		private string GetExceptionDescription(AppError error)
		{
			if (error == AppError.NO_LANGUAGE_FILE)
			{
				return "No language file";
			}
			else if (error == AppError.INVALID_LANGUAGE_FILE)
			{
				return "Invalid language file";
			}
			else if (error == AppError.FILE_NOT_FOUND)
			{
				return "File not found";
			}
			else if (error == AppError.NO_PLATFORM_PACKAGE)
			{
				return "Invalid or no platform package path specified (settings file).";
			}
			else if (error == AppError.NO_COM_PORT)
			{
				return "Invalid or no comport specified (settings file).";
			}

			// Reached only by errors the first chain did not return for, and it needs the Language
			// singleton. Errors matched by neither chain get an empty description.
			string desc = string.Empty;

			Language language = Language.GetLanguage();

			if (error == AppError.PAR_ID_INVALID)
			{
				desc = language.GetText("TXT_UI_MESSAGE_10", false);
			}
			else if (error == AppError.PAR_NAME_INVALID)
			{
				desc = language.GetText("TXT_UI_MESSAGE_23", false);
			}
			else if (error == AppError.TRIG_VAL_INVALID)
			{
				desc = language.GetText("TXT_UI_MESSAGE_11", false);
			}
			else if (error == AppError.VALUE_NOT_FOUND)
			{
				desc = language.GetText("TXT_UI_MESSAGE_12", false);
			}
			else if (error == AppError.LABEL_NOT_FOUND)
			{
				desc = language.GetText("TXT_UI_MESSAGE_13", false);
			}
			else if (error == AppError.NO_COM_PORT)
			{
				desc = language.GetText("TXT_UI_MESSAGE_15", false);
			}
			else if (error == AppError.INVALID_DISPENSER_PROFILE)
			{
				desc = language.GetText("TXT_UI_MESSAGE_18", false);
			}
			else if (error == AppError.MOD_COMM_TIMEOUT)
			{
				desc = language.GetText("TXT_UI_MESSAGE_29", false);
			}

			return desc;
		}

		public override string Message
		{
			get { return message; }
		}
	}
}
