/*
 * Declares an empty Unit2 class tagged with its own parameterless marker attribute.
 */
using System;
using System.Windows.Forms;

using mine;

namespace Unit2
{
	[Unit2Marker]
	public class Unit2
	{
		static Unit2()
		{
		}
	}

	public class Unit2MarkerAttribute : System.Attribute
	{
		public Unit2MarkerAttribute()
		{
		}
	}
}
