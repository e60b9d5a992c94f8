/*
 * Loads one shared set of key = value settings from WBSD_Settings.txt and validates them. Any read
 * failure, a missing platform package folder or a missing language file throws AppException. A bad
 * COM port only shows a message box, and a bad timeout falls back to the default. Saving rewrites
 * the file through a .bak copy, updating only the COM port and language file lines.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WBSD_UI
{
	public class AppSettings
	{
        private static AppSettings appSettings;
        private string comPort = String.Empty;
        private string platformPackagePath = String.Empty;
        private string languageFile = String.Empty;
		private string strCommTimeout = string.Empty;
        private int commTimeout = Constants.COMM_TIMEOUT_DEFAULT;


		private AppSettings()
		{
			// UserAppDataPath ends in company, product and version folders, so going up two levels
			// lands in the company folder, where the settings sit under WBSD Application.
			string fileName = Application.UserAppDataPath + @"\..\..\WBSD Application\WBSD_Settings.txt";

			try
			{
				using (StreamReader reader = new StreamReader(fileName))
				{
					string line;

					while ((line = reader.ReadLine()) != null)
					{
						if (line.Length != 0)
						{

							// Keys match by prefix, so a key such as COM_PORT_X would also set
							// comPort. A later line overrides an earlier one.
							if (line.StartsWith("COM_PORT"))
							{
								comPort = GetSettingsValue(line);
							}
							else if (line.StartsWith("PP_PATH"))
							{
								this.platformPackagePath = GetSettingsValue(line);
							}
							else if (line.StartsWith("LANGUAGE_FILE"))
							{
								this.languageFile = GetSettingsValue(line);
							}
							else if (line.StartsWith("COMM_TIMEOUT"))
							{
								this.strCommTimeout = GetSettingsValue(line);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Every failure in the read loop is reported as FILE_NOT_FOUND. This includes a
				// known key line with no '=', which makes GetSettingsValue index past the split
				// array.
				Utils.GetLog().Warn("File '" + fileName + "' not found: ", e);
				throw new AppException(AppError.FILE_NOT_FOUND, fileName); ;
			}

			if (!ValidPlatformPackagePath())
			{
				throw new AppException(AppError.NO_PLATFORM_PACKAGE, string.Empty);
			}

            if (!ValidLanguageFile())
            {
               throw new AppException(AppError.NO_LANGUAGE_FILE, string.Empty); 
            }

            if (!ValidComPort())
            { 
                // A bad COM port is not fatal: loading goes on and ComPort keeps the invalid text.
                MessageBox.Show("Invalid or no comport specified (settings file)."); 
            }

			ValidateCommTimeout();
		}


		public static AppSettings GetAppSettings()
        {
            // There is no locking. If the constructor throws, appSettings stays null and the next
            // call reads the file again.
            if (appSettings == null)
            {
                appSettings = new AppSettings();
            }

            return appSettings;
        }


        public void SaveAppSettings()
        {
            string fileName = Application.UserAppDataPath + @"\..\..\WBSD Application\WBSD_Settings.txt";
            string fileNameBak = Application.UserAppDataPath + @"\..\..\WBSD Application\WBSD_Settings.bak";

            try
            {
                // If a .bak file already exists, File.Move throws and nothing is rewritten.
                // Otherwise the live file is renamed and streamed back into a fresh file.
                File.Move(fileName, fileNameBak);

                using (StreamReader reader = new StreamReader(fileNameBak))
                {                    
                    StreamWriter writer = new StreamWriter(fileName);

                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // A COM_PORT line is replaced only when the current port passes
                        // ValidComPort; otherwise the old line is kept. PP_PATH, COMM_TIMEOUT and
                        // all other lines are copied as read.
                        if (line.Length != 0 && line.StartsWith("COM_PORT") && ValidComPort())
                        {
							writer.WriteLine("COM_PORT = " + this.comPort);
                        }
						else if (line.Length != 0 && line.StartsWith("LANGUAGE_FILE"))
						{ 
							writer.WriteLine("LANGUAGE_FILE = " + this.languageFile);
						}
						else
						{
							writer.WriteLine(line);
						}
					}

                    writer.Close();
                }

                File.Delete(fileNameBak);
            }
            catch (Exception e)
            {
                Utils.GetLog().Warn("File '" + fileName + "' not found: ", e);
				throw new AppException(AppError.FILE_NOT_FOUND, fileName);
            }
        }


        private string GetSettingsValue(string line)
        {
            // Takes the text between the first '=' and any second one, trimmed, so "COM_PORT =
            // COM3" yields "COM3".
            string[] parts = line.Split('=');
            return parts[1].Trim();
        }

        private bool ValidComPort()
        {
            if (this.comPort.Length == 0)
            {
                return false;
            }

            // Examples: "com12" passes, because ToUpper gives the COM prefix and "12" parses.
            // "COMX" fails the parse, and so does "COM" alone, since Substring(3) is empty.
            if (!this.comPort.ToUpper().StartsWith("COM"))
            {
                return false;
            }

            int no;

            if (!Int32.TryParse(this.comPort.Substring(3), out no))
            {
                return false;
            }

            return true;
        }

        private bool ValidPlatformPackagePath()
        {
            if (this.platformPackagePath.Length == 0)
            {
                return false;
            }

            DirectoryInfo diPP_dir = new DirectoryInfo(this.platformPackagePath);

            if (!diPP_dir.Exists)
            {
                return false;
            }

            return true;
        }


        private bool ValidLanguageFile()
        {
            if (this.languageFile.Length == 0)
            {
                return false;
            }

            FileInfo fiLanguagePath = new FileInfo(this.languageFile);

            if (!fiLanguagePath.Exists)
            {
                return false;
            }

            return true;
        }


		public string ComPort
		{
			set { this.comPort = value; }
			get { return this.comPort; }
		}

		public string PlatformPackagePath
		{
			get { return this.platformPackagePath; }
		}

		public string LanguageFile
		{
			set { this.languageFile = value; }
			get { return this.languageFile; }
		}

		private void ValidateCommTimeout()
		{
			if (this.strCommTimeout.Length == 0)
			{
				this.commTimeout = Constants.COMM_TIMEOUT_DEFAULT;
				return;
			}

			try
			{
				// Examples: "5000" gives 5000, "abc" falls back through the catch, and "1000" is
				// raised to 3000 below, because COMM_TIMEOUT_DEFAULT is also the minimum.
				this.commTimeout = Convert.ToInt32(this.strCommTimeout, 10);
			}
			catch
			{
				this.commTimeout = Constants.COMM_TIMEOUT_DEFAULT;
				return;
			}

			if (this.commTimeout < Constants.COMM_TIMEOUT_DEFAULT)
			{
				this.commTimeout = Constants.COMM_TIMEOUT_DEFAULT;
			}
		}

		public int CommTimeout
		{
			get { return this.commTimeout; }
		}
	}
}
