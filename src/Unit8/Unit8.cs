using System;
using System.Windows.Forms;

using mine;

namespace Unit8
{
	public class Unit8
	{
		/// <summary>
		/// The number of products that the chart is drawn from.
		/// </summary>
		public static int n;

		/// <summary>
		/// How many of the first n products came out in the given year.
		/// </summary>
		public static int count(int year)
		{
			int k = 0;
			for (int i = 1; i <= n; i++)
			{
				if (mine.mine.products.NullBasedArray[i - 1].Get_release_date().year == year)
					k++;
			}
			return k;
		}
	}
}
