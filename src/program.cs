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
	public NamespaceCountAttribute(Int32 a, String b)
	{
		this.count = a;
		this.NamespaceName = b;
	}
}
