/*
 * Adds nothing to StateElement, so Element's default rendering shows the value.
 */
using System.Windows.Forms;

namespace WBSD_UI.Elements.State
{
	public class Recipe : StateElement
	{                
		public Recipe(Label label, Label control)
			: base(label, control)
		{
		}
	}
}
