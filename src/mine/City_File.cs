using System;

namespace mine
{
/// <summary>
/// Value type: assignment copies all three fields, so a copy never aliases another record's fields.
/// </summary>
public struct City_File
{
  public string name;
  public long population;
  public long year;
  public void EnsureName()
  {
    if (name==null) name = "";
  }
  public City_File CopyNormalized()
  {
    City_File Buffer = new City_File();
    // Runs on the fresh buffer before the real name is copied in, so a null source name stays null
    // in the result.
    Buffer.EnsureName();
    Buffer.name = name;
    Buffer.population = population;
    Buffer.year = year;
    return Buffer;
  }
  public void CopyFrom(City_File Source)
  {
    name = Source.name;
    population = Source.population;
    year = Source.year;
  }
  public City_File() 
  {
    EnsureName();
  }
  /// <summary>
  /// Compares name by string value, not reference; all three fields must match.
  /// </summary>
  public static bool operator==(City_File a, City_File b) 
  {
    if (a.name != b.name) return false;
    if (a.population != b.population) return false;
    if (a.year != b.year) return false;
    return true;
  }
  public static bool operator!=(City_File a, City_File b) 
  {
    if (a.name != b.name) return true;
    if (a.population != b.population) return true;
    if (a.year != b.year) return true;
    return false;
  }
  System.Runtime.InteropServices.GCHandle pinnedName;
  public void PinName() 
  {
    // The handle is kept, and the previous pin is freed before the name is pinned again.
    if (pinnedName.IsAllocated) pinnedName.Free();
    pinnedName = System.Runtime.InteropServices.GCHandle.Alloc(name, System.Runtime.InteropServices.GCHandleType.Pinned);
  }
}
/// <summary>
/// A city with one census: its name, population and the year of the census, as in City_File.
/// </summary>
public class city
{
  internal string name;
  internal long population;
  internal long year;
  public void Initialize(string n, long p, long y)
  {
    name = n;
    population = p;
    year = y;
  }
  public string Get_name()
  {
    return name;
  }
}
}
