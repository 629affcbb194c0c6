using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs each test in a new temporary folder that holds an empty "file.dat".
/// </summary>
public abstract class Workspace : IDisposable
{
	readonly string previous = Directory.GetCurrentDirectory();
	readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	protected Workspace()
	{
		Directory.CreateDirectory(folder);
		Directory.SetCurrentDirectory(folder);
		File.WriteAllBytes("file.dat", new byte[0]);
	}

	public void Dispose()
	{
		foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
		Directory.SetCurrentDirectory(previous);
		Directory.Delete(folder, true);
	}
}
