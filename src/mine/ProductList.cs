/*
 * Holds a fixed array of UpperIndex product slots. Callers index them from 1, while both
 * enumerators walk the raw array in order, unassigned slots included. The equality operators
 * compare slot by slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mine
{
	public sealed partial class ProductList : IEnumerable, IEnumerable<product>
	{
		/// <summary>
		/// Stored from element 0, while the indexer counts from 1.
		/// </summary>
		public product[] NullBasedArray;

		/// <summary>
		/// The number of slots; the Show screen's grid holds as many rows.
		/// </summary>
		public const Int32 UpperIndex = 1000;

		public ProductList() => NullBasedArray = new product[UpperIndex];

		/// <summary>
		/// Replaces the array that the constructor just allocated with a copy of this one, so later
		/// slot assignments on either list leave the other unchanged.
		/// </summary>
		public ProductList Clone() => new ProductList() { NullBasedArray = (product[])this.NullBasedArray.Clone()};
		
		[System.Runtime.CompilerServices.IndexerName("index") ]
		internal product this[Int32 param]
		{
			// Index 1 reads element 0 and index 1000 reads element 999; an index of 0 or 1001
			// throws IndexOutOfRangeException.
			get => NullBasedArray[param - 1];
			set => NullBasedArray[param - 1] = value;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => NullBasedArray.GetEnumerator();
		
		public System.Collections.Generic.IEnumerator<product> GetEnumerator() => (NullBasedArray as System.Collections.Generic.IEnumerable<product>).GetEnumerator();

		public static bool operator ==(ProductList left, ProductList right)
		{
			// product has no == of its own, so this checks reference identity. Null lists
			// throw NullReferenceException.
			for (Int32 e = 0; e < UpperIndex; ++e)
			{
				if (left.NullBasedArray[e] != right.NullBasedArray[e])
				{
					return false;
				}
			}
			return true;
		}

		public static bool operator !=(ProductList left, ProductList right)
		{
			// Returns true at the first slot that differs, the exact negation of ==.
			for (Int32 e = 0; e < UpperIndex; ++e)
			{
				if (left.NullBasedArray[e] != right.NullBasedArray[e])
				{
					return true;
				}
			}
			return false;		
		}

		static ProductList()
		{
		}
	}
}
