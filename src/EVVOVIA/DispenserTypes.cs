using System.Collections.Generic;
using WBSD_UI;

namespace EVVOVIA
{
	public class DispenserTypes
	{
		private List<DispenserType> types;

		public DispenserTypes(params DispenserType[] supportedTypes)
		{
			types = new List<DispenserType>();
			for (int i = 0; i < supportedTypes.Length; i++)
			{
				types.Add(supportedTypes[i]);
			}
		}

		/// <summary>
		/// NONE (type not known yet) is always accepted, even if it was not passed to the constructor. Any other
		/// type must be in the supported list.
		/// </summary>
		public bool IsSupported(DispenserType type)
		{
			if (type == DispenserType.NONE)
			{
				return true;
			}
			else
			{
				return types.Exists(delegate(DispenserType d) { return d == type; });
			}
		}
	}
}
