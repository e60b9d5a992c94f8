/*
 * Flattens an exception and its InnerException chain into one string, each message preceded by the
 * leader, working from the outermost to the innermost exception.
 */
using System;
using System.Text;

namespace Norsano.Utils
{
	public class ExceptionHelper
	{
		public static String GetMessages(Exception e)
		{
			return AddMessages(new StringBuilder(), e, "--->").ToString();
		}

		public static StringBuilder AddMessages(StringBuilder buffer, Exception ex, String leader)
		{
			buffer.Append(leader).Append(' ').Append(ex.Message).Append(' ');

			if (ex.InnerException != null)
			{
				AddMessages(buffer, ex.InnerException, leader);
			}

			return buffer;
		}
	}
}
