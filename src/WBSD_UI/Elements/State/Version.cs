/*
 * Shows a packed version number as text, or a translated not-available text when the value is 0.
 */
using System;
using System.Windows.Forms;

using WBSD_UI;

namespace WBSD_UI.Elements.State
{
	public class Version : StateElement
	{
		public Version(Label label, Label control, params Parameter[] dependencies)
			: base (label, control, dependencies)
		{
		}
		//////////////////////////////////////////////////////////////////////////
		// Overridden element control text getter
		protected override string GetControlText()
		{
			int binVersion = GetElementParameterValue();
			if (binVersion == 0)
				return Language.GetLanguage().GetText("TXT_VERSION_NOT_AVAILABLE", false);
			else
			{
				char partNo = ' ';
				if ((binVersion & 0xff000000) != 0)
					partNo = (char)(binVersion >> 24);

				// The low 24 bits hold major×10000 + minor×100 + fix, so 20517 gives " 2.05.17".
				// When the top byte is 0 the text starts with a space; a nonzero top byte is shown
				// as a character in that position.
				int major = (binVersion & 0x00ffffff) / 10000;
				int minor = (binVersion & 0x00ffffff) % 10000 / 100;
				int fix = (binVersion & 0x00ffffff) % 100;

				return partNo + "" + major + "." + minor.ToString("00") + "." + fix.ToString("00");
			}
		}

	}
}
