using System;
using System.Windows.Forms;

using mine;

public class NamespaceCountAttribute : System.Attribute
{
	public String NamespaceName;
	public Int32 count;
	/// <summary>
	/// The count comes first and the name second, the reverse of the field order.
	/// </summary>
	public NamespaceCountAttribute(Int32 count, String namespaceName)
	{
		this.count = count;
		this.NamespaceName = namespaceName;
	}
}

/// <summary>
/// Marks a unit's main class.
/// </summary>
public class OMIAttribute : System.Attribute
{
}

/// <summary>
/// Names the unit that an implementation class belongs to.
/// </summary>
public class UnitNameAttribute : System.Attribute
{
	public String name;
	public UnitNameAttribute(String name)
	{
		this.name = name;
	}
}

public static class Program
{
	/// <summary>
	/// Starts the program with the main menu.
	/// </summary>
	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.Run(new Unit1.Form1());
	}
}
