using System;
using System.Windows.Forms;

using mine;

namespace Unit6
{
	public class Unit6
	{
		/// <summary>
		/// The number of products that the developer and years search looks through.
		/// </summary>
		public static int n;
	}
}
