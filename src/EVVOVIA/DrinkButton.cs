/*
 * Holds a drink button's grid column and row, and the parameterless constructor leaves both at 0.
 */
using System;

namespace EVVOVIA
{
	public class DrinkButton
	{
		int column = 0;
		int row = 0;
		String recipe = String.Empty;
		String preselection = String.Empty;

		public DrinkButton()
		{
			column = row = 0;
		}

		public DrinkButton(int column,int row)
		{
			this.column = column;
			this.row = row;
		}

		public int Column
		{
			set { column = value; }
			get { return column; }
		}

		public int Row
		{
			set { row = value; }
			get { return row; }
		}

		/// <summary>
		/// A position counts as valid only when both column and row are non-zero.
		/// </summary>
		public bool Valid()
		{
			if (column == 0 || row == 0)
			{
				return false;
			}

			return true;
		}
	}
}
