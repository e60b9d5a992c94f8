using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using WBSD_UI;

namespace WBSD_UI
{
	/// <summary>
	/// Holds UI text keyed by label, loaded once from the configured language file and shared
	/// through GetLanguage.
	/// </summary>
	public class Language
	{
		static Language language;
		Dictionary<String, String> languageLookupTable = new Dictionary<String, String>();


		private Language()
		{
			String filename = AppSettings.GetAppSettings().LanguageFile;
			using (StreamReader streamReader = new StreamReader(filename, Encoding.Unicode, true))
			{
				String line;

				while ((line = streamReader.ReadLine()) != null) 
				{
					// Only lines beginning with TXT_ are read, so blank lines and any other lines
					// are skipped; a TXT_ line without '=' aborts the whole load.
					if (line.Length != 0 && line.StartsWith("TXT_"))
					{
						if (line.IndexOf('=') < 0)
						{
							throw new AppException(AppError.INVALID_LANGUAGE_FILE, filename);
						}

						String key = line.Substring(0, line.IndexOf('=')).Trim();
						// Text after the first '=' is kept whole, so later '=' signs stay in the
						// value; a repeated key keeps the last line's text.
						languageLookupTable[key] = line.Substring(line.IndexOf('=') + 1).Trim();

					}
				}
			}
		}

		public static Language GetLanguage()
		{
			if (language == null)
			{
				language = new Language();
			}

			return language;
		}


		/// <summary>
		/// Reload the language with a new language, used in ChangeLanguage event.
		/// </summary>
		public static void ReloadLanguage()
		{
			// Does nothing until GetLanguage has created the instance; the next GetLanguage call
			// then loads the file anyway.
			if (language != null)
			{
				language = new Language();
			}
		}


		/// <summary>
		/// Select the correct language in the menu.
		/// </summary>
		/// <param name="languageItem"></param>
		/// <param name="languageItemSelect"></param>
		public static void SetLanguageSelection(MenuItem languageItem, EventHandler languageItemSelect)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(System.Windows.Forms.Application.StartupPath);
			//Gets all the files in the current directory
			FileInfo[] filesInDir = directoryInfo.GetFiles();
			foreach (FileInfo foundFileInfo in filesInDir)
			{
				// Compare the filenames
				if (foundFileInfo.Name.StartsWith("LanguageFile_"))
				{
					// Adds one menu entry per LanguageFile_ file found beside the executable,
					// labelled with the name minus that prefix and ".txt".
					int menuIndex = languageItem.MenuItems.Add(new MenuItem());
					String TMPLanguageFile = foundFileInfo.Name;
					TMPLanguageFile = TMPLanguageFile.Replace("LanguageFile_", "");
					TMPLanguageFile = TMPLanguageFile.Replace(".txt", "");
					languageItem.MenuItems[menuIndex].Click += languageItemSelect;
					languageItem.MenuItems[menuIndex].Text = TMPLanguageFile;
					// The check compares the bare file name, so it only marks an entry when the
					// setting holds a name rather than a path.
					if (AppSettings.GetAppSettings().LanguageFile.Equals(foundFileInfo.Name))
					{
						languageItem.MenuItems[menuIndex].Checked = true;
					}
				}
			}
		}


		public String GetText(String label, Boolean isControl = false)
		{
			String text;
			// A missing label is logged and shown as placeholder text instead of throwing, so the
			// UI still builds.
			if (!languageLookupTable.TryGetValue(label, out text))
			{
				Utils.GetLog().ErrorFormat("Label not found: {0}", label);
				return "Label not found";
			}

			// & is used for menuItems to create hot-keys so & in the strings is not
			// really what should be presented to the user. To avoid loosing the 
			// & replace it with &&.
			if (isControl) {
				return text.Replace("&", "&&");
			}

			return text;
		}

		public String GetModuleName(Modules module)
		{
			// Builds the label from the enum name, e.g. TXT_MOD_ followed by the module member's
			// name.
			return GetText("TXT_MOD_" + module, false);
		}
	}
}
