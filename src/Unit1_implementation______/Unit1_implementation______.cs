/*
 * Declares an empty class tagged with its own parameterless marker attribute; neither type has
 * members, and the static constructor is empty.
 */
using System;
using System.Windows.Forms;

using mine;

namespace Unit1_implementation______
{
	[Unit1ImplementationMarker]
	public class Unit1_implementation______
	{
		static Unit1_implementation______()
		{
		}
	}

	public class Unit1ImplementationMarkerAttribute : System.Attribute
	{
		public Unit1ImplementationMarkerAttribute()
		{
		}
	}
}
