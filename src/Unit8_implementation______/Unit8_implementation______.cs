using System;
using System.Drawing;
using System.Windows.Forms;

using mine;

namespace Unit8_implementation______
{
	/// <summary>
	/// The chart's drawing globals; the font and the brush are made here, the rest by make_function.
	/// </summary>
	public class Unit8_implementation______
	{
		public static Pen pen1;
		public static Point p;
		public static Bitmap bmp;
		public static Graphics graph;
		public static Font myFont = new Font(FontFamily.GenericSansSerif, 8);
		public static SolidBrush brush1 = new SolidBrush(Color.Black);
	}
}
