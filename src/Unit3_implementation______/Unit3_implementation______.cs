/*
 * Declares an empty class tagged with its own parameterless marker attribute; neither type has
 * members, and the static constructor is empty.
 */
using System;
using System.Windows.Forms;

using mine;

namespace Unit3_implementation______
{
	[Unit3ImplementationMarker]
	public class Unit3_implementation______
	{
		static Unit3_implementation______()
		{
		}
	}

	public class Unit3ImplementationMarkerAttribute : System.Attribute
	{
		public Unit3ImplementationMarkerAttribute()
		{
		}
	}
}
