using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using log4net;


namespace WBSD_UI
{
	/// <summary>Utilities class.</summary>
    public class Utils
    {
        /// <summary>
        /// Converts the volume flow from Gallon/Min to Litre/Min
        /// 
        /// Formular = Number*gallon*3.78541178
        /// 0.005*gallon*3.78541178
        /// </summary>
        public static int Convert2Litre(int value)
        {
            // 3.78541178 litres per US gallon, rounded to the nearest integer; e.g. 10 gives 38.
            return (int)Math.Round(value * 3.78541178);
        }

        /// <summary>
        /// Converts the volume flow from Litre/Min to Gallon/Min
        /// 
        /// Formular = Number*liter*0.264172052
        /// 0.005*liter*0.264172052
        /// </summary>
        public static int Convert2Gallon(int value)
        {
            // e.g. 10 litres times 0.264172052 is 2.64, which rounds to 3.
            return (int)Math.Round(value * 0.264172052);
        }

        /// <summary>
        /// Converts the volume flow from oz/Min to ml/Min
        /// 
        /// Formular = Number*oz*29.5735296875
        /// 0.005*oz*29.5735296875
        /// </summary>
        /// <param name="value"> oz value</param>
        /// <returns>ml value</returns>
        public static int Convert2ml(int value)
        {
            // e.g. 2 oz gives 59.147, which rounds to 59 ml.
            return (int)Math.Round(value * 29.5735296875);
        }

        /// <summary>
        /// Converts the volume flow from ml/Min to oz/Min
        /// 
        /// Formular = Number*ml*0.0338140225
        /// 0.005*ml*0.0338140225
        /// </summary>
        /// <param name="value">ml value</param>
        /// <returns>oz value</returns>
        public static int Convert2oz(int value)
        {
            return (int)Math.Round(value * 0.0338140225);
        }

        /// <summary>
        /// Converts the temperature from Fahrenheit to Degrees
        /// "Degrees" = round_half_up(("Fahrenheit" - 32) * 5 / 9)
        /// 
        /// </summary>
        public static int Convert2Degrees(int value)
        {
            // Math.Round defaults to banker's rounding, so halves go to the even integer; e.g. 32
            // gives 0 and 212 gives 100.
            return (int)Math.Round((value - 32) * 0.55555555555555555555555555555556);
        }

        /// <summary>
        /// Converts temperature from Degrees to Fahrenheit
        /// 
        /// "Fahrenheit = "Degrees"*1.8+32
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int Convert2Fahrenheit(int value)
        {
            // e.g. 100 gives 212, and -40 gives -40.
            return (int)Math.Round(value * 1.8 + 32);
        }

        /// <summary>
        /// Converts the 32 bit BCD code to a string with eight ASCII characters.
        /// Example: 0x12345678 to "12345678
        /// </summary>
        /// <param name="bcd"></param>
        /// <param name="ascii"></param>
        public static string Bcd2Ascii(uint bcd)
        {
            StringBuilder ascii = new StringBuilder();
            // Emits digits from the most significant nibble down; any nibble above 9 becomes a
            // space, so the result is always eight characters.
            for (int i = 7; i >= 0; i--)
            {
                uint dat = (bcd >> i * 4) & 0x0f;
                if (dat > 9)
                {
                    ascii.Append(" ");
                }
                else
                {
                    ascii.Append(dat.ToString());
                }
            }
            return ascii.ToString();
        }

        /// <summary>
        /// Converts a ascii character string to a 32 bit BCD code.
        /// Example: "12345678 to 0x12345678
        /// </summary>
        /// <param name="bcd"></param>
        /// <param name="ascii"></param>
        public static uint Ascii2Bcd(string ascii)
        {
            char[] character = ascii.ToCharArray();
            uint buff = 0;
            for (int i = 0; i < character.Length; i++)
            {
                // Non-digit characters encode as nibble 0xF.
                buff <<= 4;
                if ((character[i] >= '0') && (character[i] <= '9'))
                {
                    buff += (uint)(character[i] - '0');
                }
                else
                {
                    buff += 0x0F;
                }
            }
            // Strings shorter than eight characters are left-aligned by padding low nibbles with
            // zero, e.g. "12" gives 0x12000000. Beyond eight characters the leading digits are
            // shifted out.
            for (int i = 0; i < (8 - character.Length); i++)
            {
                buff <<= 4;
            }
            return buff;
        }

        /// <summary>
        /// Returns the current application mode.
        /// </summary>
        /// <returns>The current application mode.</returns>
        public static AppMode AppMode()
        {
            return WBSDForm.GetWBSDForm().AppMode;
        }

        /// <summary>
        /// Returns the dispenser type
        /// </summary>
        /// <returns>The current dispenser type.</returns>
        public static DispenserType GetDispenserType()
        {
            return WBSDForm.GetWBSDForm().DispenserType;
        }


		/// <summary>
		/// Returns an empty string for any type not listed.
		/// </summary>
		public static string GetDispenserTypeString(Language l)
		{
			// for online device is connected / disconnected , in offline mode Type
			switch (GetDispenserType())
			{
				case DispenserType.C100:
					return l.GetText("TXT_TYPE_C100", true);
				case DispenserType.C160:
					return l.GetText("TXT_TYPE_C160", true);
				case DispenserType.C300:
					return l.GetText("TXT_TYPE_C300", true);
				case DispenserType.C600:
					return l.GetText("TXT_TYPE_C600", true);
				case DispenserType.C700:
					return l.GetText("TXT_TYPE_C700", true);
				default:
					return "";
			}
		}

		/// <summary>
		/// Returns the application logger
		/// </summary>
		/// <returns>application logger instance</returns>
		public static ILog GetLog()
		{
			return RALVETEC.Logger.GetLogger().Log;
		}


		/// <summary>
		/// Setter method for dispenser type. Will be called after dispecber has beenconnected to request
		/// the dispensers datatype.
		/// </summary>
		/// <param name="type">dispenser type</param>
		public static void SetDispenserType(DispenserType type)
        {
            // The type is changed only in offline mode; in any other mode the call does nothing.
            if (AppMode() == WBSD_UI.AppMode.OFFLINE)
            {
                WBSDForm.GetWBSDForm().DispenserType = type;
            }
        }


        /// <summary>
        /// Insert the parameter number of the button name into the text field of the buttons
        /// which are used by the reconfig dialog.
        /// </summary>
        /// <param name="btnParName">parameter name string of the button</param>
        /// <param name="baseParName">parameter name of the base parameter</param>
        /// <returns>parameter name string with inserted parameter number</returns>
        public static string GetButtonParameterName(string btnParName, string baseParName)
        {
            // Both names must begin with PAR_BTN, compared case-insensitively; otherwise the error
            // is logged and an empty string returned.
            if (!btnParName.ToUpper().StartsWith("PAR_BTN")
                || !baseParName.ToUpper().StartsWith("PAR_BTN"))
            {
                GetLog().ErrorFormat("Invalid parameter name {0} ir {1}", btnParName, baseParName);
                return String.Empty;
            }

            // 01234567 8
            return String.Format("{0}{1}", btnParName.Substring(0, 9), baseParName.Substring(9));
        }

        /// <summary>
        /// Convert parameter array position snd parameter number to a 5 digit parameter number
        /// to be stored for faster access in a textfield of a button.
        /// </summary>
        /// <returns>5 digit parameter number</returns>
        public static int GetButtonParameter(int row, int column, int parameterId)
        {
            // Packs column, row and id offset into one number, e.g. column 2, row 3, id 11045
            // gives 23045. The offset must stay below 1000 to keep the digits apart.
            return (column * 10000 + row * 1000 + (parameterId - 11000));
        }



        /// <summary>
        /// Reverses the low nrOfBits bits, e.g. 0b0011 over 4 bits gives 0b1100; higher bits are
        /// dropped.
        /// </summary>
        public static uint ReflectData(uint data, byte nrOfBits)
        {
            uint result = 0;

            for (byte i = 0; i < nrOfBits; i++)
            {
                if ((data & 0x01) != 0)
                {
                    result |= (uint)(0x01 << (nrOfBits - 1 - i));
                }

                data >>= 1;
            }

            return result;
        }


        #region Parameter

        /// <summary>
        /// Post a request to the dispenser or mock request handler and waits until the reply is received.
        /// </summary>
        /// <param name="r">requtest to be processed.</param>
        /// <param name="TimeoutMs">timeout value in ms for the response</param>
        /// <returns></returns>
        public static bool PostRequestAndWaitUntilReady(Request r, int TimeoutMs)
        {
            DispenserCommunication.GetDispenserCommunication().PostRequest(r);
            return r.WaitReady(TimeoutMs);
        }



        /// <summary>
        /// Create a string panel/version-string out of the value
        /// </summary>
        public static string PlatformPackageVersion(int value)
        {
            // Top byte is a letter prefix; the low 24 bits hold major*10000 + minor*100 + release,
            // e.g. 'B' with 20305 gives "B2.03.05".
            byte ascii = (byte)(value >> 24);
            value &= 0x0FFFFFF;

            if ((ascii < (byte)'A') || (ascii > (byte)'Z'))
            {
                ascii = (byte)'?'; // bad package ?
            }

            int major = value / 10000;
            value -= major * 10000;
            int minor = value / 100;
            value -= minor * 100;
            int release = value;

            return String.Format("{0}{1}.{2:d2}.{3:d2}", (char)ascii, major, minor, release);
        }
        #endregion

        #region Converter Methods
        
        /// <summary>
        /// Converts the error bitmap to a list of errors.
        /// </summary>
        /// <param name="errors"></param>
        /// <param name="valueOffset"></param>
        /// <returns> List of errors</returns>
        public static List<uint> ErrorBitmap2List(uint[] errors, uint valueOffset)
        {
            List<uint> errorList = new List<uint>();

            for (int i = 0; i < errors.Length; i++)
            {
                for (int j = 0; j < 32; j++)
                {
                    // Bit 31 of each word maps to index 0, so errors[1] = 0x80000000 with offset 1
                    // yields 33.
                    if ((errors[i] & 0x80000000 >> j) != 0)
                    {
                        errorList.Add((uint)((i * 32) + j + valueOffset));
                    }
                }
            }

            return errorList;
        }


        #endregion


        /// <summary>
        /// Enables the reading of the previous disabled parameters in the Parameter storage.
        /// </summary>
        public static void EnableParametersInitialize()
        {
            ParameterStorage storage = ParameterStorage.GetParameterStorage();
            // Locks the same object the disabling path locks, so the flag changes one caller at a
            // time.
            lock (storage.initializeParameters)
            {
                GetLog().Info("Enable reading all parameters");
                storage.stopInitializeParameters = false;
            }
        }
        /// <summary>
        /// Enables the refresh of parameters in the UI
        /// </summary>
        public static void EnableParameterRefresh()
        {
            WBSDForm form = WBSDForm.GetWBSDForm();
            lock (form.parameterRefresh)
            {
                GetLog().Info("Enable refreshing parameters");
                form.parameterRefreshDisable = false;
            }
        }

        /// <summary>
        /// Stops the reading of parameters in the Parameter storage.
        /// </summary>
        public static void DisableParametersInitialize()
        {
            ParameterStorage storage = ParameterStorage.GetParameterStorage();
            lock (ParameterStorage.GetParameterStorage().initializeParameters)
            {
                GetLog().Info("Disable reading all parameters");
                storage.stopInitializeParameters = true;
            }
        }

        /// <summary>
        /// Disables the refresh of parameters in the UI
        /// </summary>
        public static void DisableParameterRefresh()
        {
            WBSDForm form = WBSDForm.GetWBSDForm();
            lock (form.parameterRefresh)
            {
                GetLog().Info("Disable refreshing parameters");
                form.parameterRefreshDisable = true;
            }
        }

        /// <summary>
        /// The file name argument is never shown. No box appears when the message text is empty.
        /// </summary>
        public static void DisplayFileNotFound(string FileNotFoundName, Language l)
        {
            String text = l.GetText("TXT_UI_MESSAGE_14", false);
            if (text.Length > 0)
            {
                MessageBox.Show(text, l.GetText("TXT_UI_MESSAGE_01", false));
            }
        }
    }
}
