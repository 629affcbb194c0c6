using System;
using System.Windows.Forms;

using mine;

namespace Unit4
{
	public class Unit4
	{
		/// <summary>
		/// The number of records read from "file.dat", shared by the Show screen's buttons.
		/// </summary>
		public static int n;
	}
}
