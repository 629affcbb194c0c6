/*
 * Declares an empty Unit3 class tagged with its own parameterless marker attribute.
 */
using System;
using System.Windows.Forms;

using mine;

namespace Unit3
{
	[Unit3Marker]
	public class Unit3
	{
		static Unit3()
		{
		}
	}

	public class Unit3MarkerAttribute : System.Attribute
	{
		public Unit3MarkerAttribute()
		{
		}
	}
}
