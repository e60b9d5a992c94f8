using System;
using System.Collections.Generic;
using WBSD_UI.Elements.Setting;

namespace WBSD_UI
{
	/// <summary>
	/// Event data carrying the element that raised a setting change and the parameters it produced.
	/// </summary>
	public class SettingChangeArgs : EventArgs
	{

		private List<Parameter> parameters;

		private SettingElement element;

		/// <summary>
		/// Both values are stored as given; the list is not copied.
		/// </summary>
		public SettingChangeArgs(SettingElement element, List<Parameter> parameters)
		{
			this.element = element;
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the list of parameters which the UI has to send to the dispenser.
		/// </summary>
		public List<Parameter> Parameters
		{
			get { return parameters; }
		}

		/// <summary>
		/// returns the setting element wich was triggering the UI event.
		/// </summary>
		public WBSD_UI.Elements.Setting.SettingElement Element
		{
			get { return element; }
		}
	}
}
