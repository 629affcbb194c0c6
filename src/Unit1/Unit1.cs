/*
 * Declares an empty Unit1 class tagged with its own parameterless marker attribute.
 */
using System;
using System.Windows.Forms;

using mine;

namespace Unit1
{
	[Unit1Marker]
	public class Unit1
	{
		static Unit1()
		{
		}
	}

	public class Unit1MarkerAttribute : System.Attribute
	{
		public Unit1MarkerAttribute()
		{
		}
	}
}
