/*
 * Declares an empty class tagged with its own parameterless marker attribute; neither type has
 * members, and the static constructor is empty.
 */
using System;
using System.Windows.Forms;

using mine;

namespace Unit2_implementation______
{
	[Unit2ImplementationMarker]
	public class Unit2_implementation______
	{
		static Unit2_implementation______()
		{
		}
	}

	public class Unit2ImplementationMarkerAttribute : System.Attribute
	{
		public Unit2ImplementationMarkerAttribute()
		{
		}
	}
}
