/*
 * Models metro lines as a mutable value record (line_File) and a reference class (metroline), plus
 * a fixed-size list of metroline references indexed from 1. line_File offers field-by-field
 * copying and equality, while metroline is filled through Initialize and compared against a
 * line_File by Is_equally. MetrolineList holds 1000 slots, and its equality operators compare
 * slots by object identity, not by field values.
 */
using System;



namespace mine
{

  public struct line_File
  {

	public string name;

	public int year;

	public int number;

	public int length;

	public int count;

	public void Normalize()
		{
			

// A null name becomes an empty string; an empty name is left unchanged.
if (string.IsNullOrEmpty(this.name)) this.name = ""            ;
			
		}
		
		public line_File Clone()
		{
			var result = new line_File();
			result.Normalize();
			
result.name = this.name;
			
result.year = this.year;
			
result.number = this.number;
			
result.length = this.length;
			
result.count = this.count;
			
			return result;
			
		}
		
		
		
		public void CopyFrom(line_File orig)
		{
			
this.name = orig.name;
			
this.year = orig.year;
			
this.number = orig.number;
			
this.length = orig.length;
			
this.count = orig.count;
			
		}
		
		System.Runtime.InteropServices.GCHandle pinnedName;

		public void PinName()
		{
			// Frees the handle held by this copy before allocating a new one, so repeated calls on
			// the same value do not leave its earlier handle allocated.
			if (this.pinnedName.IsAllocated) this.pinnedName.Free();
			this.pinnedName = System.Runtime.InteropServices.GCHandle.Alloc(this.name, System.Runtime.InteropServices.GCHandleType.Pinned)            ;
			
		}
		

    /// <summary>
    /// Sets every field to zero or null and then normalizes, so a new value starts with an empty
    /// name rather than null.
    /// </summary>
    public line_File()
    {
    	
name = null;
year = 0;
number = 0;
length = 0;
count = 0;
Normalize();
    }

    public static bool operator ==(line_File a, line_File b)
    {
			
if (!(a.name == b.name)) return false ;
			
if (!(a.year == b.year)) return false ;
			
if (!(a.number == b.number)) return false ;
			
if (!(a.length == b.length)) return false ;
			
if (!(a.count == b.count)) return false ;
			
			return true;
			
		}
		
		public static bool operator !=(line_File a, line_File b)
		{
			
// Checks the same five fields as == and returns true at the first difference, making it the exact
// negation of ==.
if (a.name != b.name) return true;
			
if (a.year != b.year) return true;
			
if (a.number != b.number) return true;
			
if (a.length != b.length) return true;
			
if (a.count != b.count) return true;
			
			return false;
			
		}
		
	
		
  }

  public class metroline
  {

    internal string name;

    internal int year;

    internal int number;

    internal int length;

    internal int count;


    public void NormalizeName()
		{
			

if (string.IsNullOrEmpty(this.name)) this.name = ""            ;
			
		}
		

    public metroline()
    {
    	
NormalizeName();
    }


    public void Initialize(string n, int y, int num, int l, int c)
    {
      // The name is passed through ClipShortString with a limit of 40 before it is stored; the
      // numeric values are stored as given, without checks.
      this.name = PABCSystem.PABCSystem.ClipShortString(n, 40)            ;
      this.year = y            ;
      this.number = num            ;
      this.length = l            ;
      this.count = c            ;
    }

    public int Get_number()
    {
      return number            ;
    }

    public string Get_name()
    {
      return name;
    }

    public int Get_year()
    {
      return year            ;
    }

    public int Get_length()
    {
      return length            ;
    }

    public int Get_count()
    {
      return count;
    }

    public double Get_average_length()
    {
      // Uses floating-point division, so length 30 and count 12 give 2.5; a count of 0 yields
      // infinity or NaN instead of throwing.
      return ((double)(this.length) / (double)(this.count));
    }

    public bool Is_equally(line_File l)
    {
      // Returns true only when all five fields match; names are compared by string value.
      if ((name == l.name) && (year == l.year) && (number == l.number) &&
          (length == l.length) && (count == l.count))
      return true;
else
      return false;
    }
  }


  public sealed partial class MetrolineList : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<metroline>
  {
    /// <summary>
    /// Storage is zero-based: list index i lives in slot i - 1.
    /// </summary>
    public metroline[] NullBasedArray;

    public const int UpperIndex = 1000;

    public MetrolineList()
    {
      this.NullBasedArray = new metroline[UpperIndex]            ;
    }

    public MetrolineList Clone()
    {
      var Result = new MetrolineList()      ;
      // Copies references only, so the clone and the source share the same metroline objects.
      System.Array.Copy(this.NullBasedArray, Result.NullBasedArray, UpperIndex)            ;
      return Result;
    }
    [System.Runtime.CompilerServices.IndexerName ("index")]
internal metroline this[int param]
				{
				  get{
      // Valid indexes run from 1 to 1000; index 1 maps to slot 0, and 0 or 1001 throws
      // IndexOutOfRangeException.
      return this.NullBasedArray[param - 1];
}
				  set{
      this.NullBasedArray[param - 1] = value;
}


				}

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      // Enumeration visits all 1000 slots, including null slots that were never set.
      return this.NullBasedArray.GetEnumerator();
    }

    public System.Collections.Generic.IEnumerator<metroline> GetEnumerator()
    {
      return ((System.Collections.Generic.IEnumerable<metroline>)this.NullBasedArray).GetEnumerator();
    }

    public static bool operator ==(MetrolineList a, MetrolineList b)
    {
      // Two lists are equal only when every slot refers to the same object or both slots are null,
      // so a clone equals its source until a slot is reassigned.
      for (var i = 0; i < UpperIndex; i++)
        if (!ReferenceEquals(a.NullBasedArray[i], b.NullBasedArray[i])) return false;
      return true;
    }

    public static bool operator !=(MetrolineList a, MetrolineList b)
    {
      for (var i = 0; i < UpperIndex; i++)
        if (!ReferenceEquals(a.NullBasedArray[i], b.NullBasedArray[i])) return true;
      return false;
    }
    
  }
}
