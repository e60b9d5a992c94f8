/*
 * Base for read-only elements whose value is shown in a Label. Built without dependencies, it
 * passes an empty array rather than null.
 */
using System.Windows.Forms;

using WBSD_UI;

namespace WBSD_UI.Elements
{
	namespace State
	{ 
		public class StateElement : Element
		{
			public StateElement(Label label, Label control)
				: base(label, control, new Parameter[0])
			{
			}
			public StateElement(Label label, Label control, Parameter[] dependencies)
				: base(label, control, dependencies)
			{
			}
		}
	}
}
