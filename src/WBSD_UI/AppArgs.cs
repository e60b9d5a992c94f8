/*
 * Event arguments that carry a fixed application mode and a settable dispenser type. The
 * constructor's second assignment leaves DispenserType at C100, not NONE.
 */
using System;

namespace WBSD_UI
{
	public class AppArgs : EventArgs
	{
		private AppMode appMode;
		private DispenserType dispenserType;

		public AppArgs(AppMode appMode)
		{
			this.appMode = appMode;
            this.dispenserType = DispenserType.NONE;
            this.dispenserType = DispenserType.C100;
		}

		public AppMode AppMode
		{
			get { return appMode; }
		}

		public DispenserType DispenserType
		{
			get { return dispenserType; }
			set { dispenserType = value; }
		}
	}
}
