/*
 * Keeps any item whose state image index is 3 showing that image. The item is noted before a check
 * change and its image is set again after the change, overriding the check box's own state image.
 */
using System;
using System.Windows.Forms;

namespace RALVETEC.Screens
{
	public class ParameterListView : ListView
	{
		private ListViewItem checkedItem;

		public ParameterListView()
		{
		}

		protected override void OnItemCheck(ItemCheckEventArgs ice)
		{
			base.OnItemCheck(ice);

			if (this.Items[ice.Index].StateImageIndex == 3)
			{
				checkedItem = this.Items[ice.Index];
			}
		}

		protected override void OnItemChecked(ItemCheckedEventArgs e)
		{
			base.OnItemChecked(e);

			if (checkedItem != null)
			{
				checkedItem.StateImageIndex = 3;
				checkedItem = null;
			}
		}

	}
}
