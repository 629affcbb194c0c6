using System;
using System.Windows.Forms;

using mine;

namespace Unit5
{
	public class Unit5
	{
		/// <summary>
		/// The number of products that the RAM search looks through.
		/// </summary>
		public static int n;
	}
}
