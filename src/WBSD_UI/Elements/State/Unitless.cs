/*
 * Shows a stored value as a plain number or domain-item text, either unconditionally or gated by
 * dependencies.
 */
using System.Windows.Forms;

using WBSD_UI;

namespace WBSD_UI.Elements.State
{
	public class Unitless : StateElement
	{
		public Unitless(Label label, Label control)
			: base (label, control)
		{
		}
		//////////////////////////////////////////////////////////////////////
		public Unitless(Label label, Label control, Parameter[] dependencies)
			: base (label, control, dependencies)
		{
		}
	}
}
