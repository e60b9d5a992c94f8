/*
 * Maps error numbers to localized description texts through one lazily created instance. The
 * constructor registers each known number with a text key and resolves the key through Language
 * immediately. Each stored text therefore follows the language active when the instance was first
 * built. Get and GetErrorDescriptions both create the instance on first use, and Get then searches
 * the list by number.
 */
using System.Collections.Generic;
using WBSD_UI;

namespace EVVOVIA
{
	public class ErrorDescriptions
	{	
		/// <summary>
		/// The shared instance stays null until the first call to either static accessor.
		/// </summary>
		private static ErrorDescriptions errorDescriptions;
		/// <summary>
		/// The numbers are not contiguous, so any number not registered here, such as 13, yields
		/// the fallback text from GetDescription.
		/// </summary>
		private ErrorDescriptions()
		{
			AddErrorDescription( 1, "TXT_ERROR_DESC_01");
			AddErrorDescription( 2, "TXT_ERROR_DESC_02");
			AddErrorDescription( 3, "TXT_ERROR_DESC_03");
			AddErrorDescription( 4, "TXT_ERROR_DESC_04");
			AddErrorDescription( 5, "TXT_ERROR_DESC_05");
			AddErrorDescription( 6, "TXT_ERROR_DESC_06");
			AddErrorDescription( 7, "TXT_ERROR_DESC_07");
			AddErrorDescription( 8, "TXT_ERROR_DESC_08");
			AddErrorDescription( 9, "TXT_ERROR_DESC_09");
			AddErrorDescription(10, "TXT_ERROR_DESC_10");
			AddErrorDescription(11, "TXT_ERROR_DESC_11");
			AddErrorDescription(12, "TXT_ERROR_DESC_12");
			AddErrorDescription(17, "TXT_ERROR_DESC_17");
			AddErrorDescription(18, "TXT_ERROR_DESC_18");
			AddErrorDescription(19, "TXT_ERROR_DESC_19");
			AddErrorDescription(21, "TXT_ERROR_DESC_21");
			AddErrorDescription(23, "TXT_ERROR_DESC_23");
			AddErrorDescription(24, "TXT_ERROR_DESC_24");
			AddErrorDescription(25, "TXT_ERROR_DESC_25");
			AddErrorDescription(26, "TXT_ERROR_DESC_26");
			AddErrorDescription(30, "TXT_ERROR_DESC_30");
			AddErrorDescription(31, "TXT_ERROR_DESC_31");
			AddErrorDescription(32, "TXT_ERROR_DESC_32");
			AddErrorDescription(40, "TXT_ERROR_DESC_40");
			AddErrorDescription(41, "TXT_ERROR_DESC_41");
			AddErrorDescription(42, "TXT_ERROR_DESC_42");
			AddErrorDescription(43, "TXT_ERROR_DESC_43");
			AddErrorDescription(44, "TXT_ERROR_DESC_44");
			AddErrorDescription(45, "TXT_ERROR_DESC_45");
			AddErrorDescription(50, "TXT_ERROR_DESC_50");
			AddErrorDescription(51, "TXT_ERROR_DESC_51");
			AddErrorDescription(52, "TXT_ERROR_DESC_52");
			AddErrorDescription(60, "TXT_ERROR_DESC_60");
			AddErrorDescription(61, "TXT_ERROR_DESC_61");
			AddErrorDescription(62, "TXT_ERROR_DESC_62");
			AddErrorDescription(63, "TXT_ERROR_DESC_63");
			AddErrorDescription(64, "TXT_ERROR_DESC_64");
			AddErrorDescription(70, "TXT_ERROR_DESC_70");
			AddErrorDescription(71, "TXT_ERROR_DESC_71");
			AddErrorDescription(72, "TXT_ERROR_DESC_72");
			AddErrorDescription(73, "TXT_ERROR_DESC_73");
			AddErrorDescription(74, "TXT_ERROR_DESC_74");
			AddErrorDescription(75, "TXT_ERROR_DESC_75");
			AddErrorDescription(76, "TXT_ERROR_DESC_76");
			AddErrorDescription(77, "TXT_ERROR_DESC_77");
			AddErrorDescription(79, "TXT_ERROR_DESC_79");
			AddErrorDescription(80, "TXT_ERROR_DESC_80");
			AddErrorDescription(81, "TXT_ERROR_DESC_81");
			AddErrorDescription(82, "TXT_ERROR_DESC_82");
			AddErrorDescription(83, "TXT_ERROR_DESC_83");
			AddErrorDescription(84, "TXT_ERROR_DESC_84");
			AddErrorDescription(85, "TXT_ERROR_DESC_85");
			AddErrorDescription(88, "TXT_ERROR_DESC_88");
			AddErrorDescription(89, "TXT_ERROR_DESC_89");
			AddErrorDescription(90, "TXT_ERROR_DESC_90");
			AddErrorDescription(91, "TXT_ERROR_DESC_91");
			AddErrorDescription(92, "TXT_ERROR_DESC_92");
			AddErrorDescription(95, "TXT_ERROR_DESC_95");
			AddErrorDescription(97, "TXT_ERROR_DESC_97");
			AddErrorDescription(99, "TXT_ERROR_DESC_99");
			AddErrorDescription(200, "TXT_ERROR_DESC_200");
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this list already exists when the
		/// constructor calls AddErrorDescription.
		/// </summary>
		private List<ErrorDescription> errorDescriptionList = new List<ErrorDescription>();

		private void AddErrorDescription(uint errorNr, string error)
		{
			// The text is looked up once here and stored, so a later language change does not
			// reach existing entries.
			errorDescriptionList.Add(new ErrorDescription(errorNr,  Language.GetLanguage().GetText(error, false)));
		}

		#region Public methods

		public static ErrorDescriptions GetErrorDescriptions()
		{
			if(errorDescriptions == null)
			{
				errorDescriptions = new ErrorDescriptions();
			}

			return errorDescriptions;
		}

		/// <summary>
		/// Static shortcut used by ErrorLogEntry. For example, Get(10) returns the text stored for
		/// TXT_ERROR_DESC_10.
		/// </summary>
		public static string Get(uint errorId)
		{
			if(errorDescriptions == null)
			{
				errorDescriptions = new ErrorDescriptions();
			}

			return errorDescriptions.GetDescription(errorId);
		}

		#endregion
		
		#region Private methods

		/// <summary>
		/// Linear search that returns the first entry with the given number. An unmatched number
		/// gives the fixed English text "No valid description", which is not translated.
		/// </summary>
		private string GetDescription(uint errorNumber)
		{
			ErrorDescription e = errorDescriptionList.Find(delegate(ErrorDescription ed){return ed.Number == errorNumber;});

			if (e == null)
				return "No valid description";
			
			return e.Description;
		}

		#endregion
	}
}
