/*
 * Holds a fixed block of 1000 city references behind a one-based indexer. Clone copies the
 * references into a new list. Enumeration walks every slot, including unset null ones. The == and
 * != operators compare the lists slot by slot by reference.
 */
using System;
using System.Collections.Generic;

using mine;
namespace mine
{
  public sealed partial class CityList : System.Collections.Generic.IEnumerable<city>, System.Collections.IEnumerable
  {
    public city[] NullBasedArray;
    public const int UpperIndex = 1000;
    public CityList() 
    {
      NullBasedArray = new city[UpperIndex];
    }
    public CityList Clone() 
    {
      var Result = new CityList();
      // Only references are copied, so the clone and the source share the same city objects.
      Array.Copy(NullBasedArray, Result.NullBasedArray, UpperIndex);
      return Result;
    }
    
    [System.Runtime.CompilerServices.IndexerName("index")]
    internal city this[int param1]
    {
      get
      { 
        // Index 1 maps to slot 0, so valid indices are 1 to 1000. An index of 0 or 1001 throws
        // IndexOutOfRangeException.
        return NullBasedArray[param1 - 1];
      }
      set
      {
        NullBasedArray[param1 - 1] = value;
      }
    }
    public System.Collections.IEnumerator GetEnumerator() 
    {
      return NullBasedArray.GetEnumerator();
    }
    System.Collections.Generic.IEnumerator<city> System.Collections.Generic.IEnumerable<city>.GetEnumerator() 
    {
      return ((System.Collections.Generic.IEnumerable<city>)NullBasedArray).GetEnumerator();
    }
    public static bool operator==(CityList a, CityList b) 
    {
      for (int i = 0; i < UpperIndex; i++)
      {
        // Two distinct city objects with identical fields still make the lists unequal.
        if (!ReferenceEquals(a.NullBasedArray[i], b.NullBasedArray[i])) return false;
      }
      return true;
    }
    public static bool operator!=(CityList a, CityList b) 
    {
      for (int i = 0; i < UpperIndex; i++)
      {
        if (!ReferenceEquals(a.NullBasedArray[i], b.NullBasedArray[i])) return true;
      }
      return false;
    }
  }
}
