using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs each test in a new temporary folder that holds an empty "file.dat", and closes the forms
/// that the test leaves open.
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

	/// <summary>
	/// Types the values into the form's maskedTextBox1, maskedTextBox2 and so on.
	/// </summary>
	protected static T Fill<T>(T form, params string[] values) where T : Form
	{
		for (int i = 0; i < values.Length; i++) ((MaskedTextBox)form.Controls["maskedTextBox" + (i + 1)]).Text = values[i];
		return form;
	}

	/// <summary>
	/// Fills the Add screen's four fields and presses its "Ввод".
	/// </summary>
	protected static Unit2.Form1 Add(string name, string date, string company, string memory, Unit2.Form1 add = null)
	{
		add = Fill(add ?? new Unit2.Form1(), name, date, company, memory);
		add.button1_Click(null, null);
		return add;
	}

	/// <summary>
	/// The one open form of type T.
	/// </summary>
	protected static T Screen<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

	/// <summary>
	/// Runs the action, closing each message box that it shows, and returns their texts.
	/// </summary>
	protected static List<string> Messages(Action action)
	{
		var texts = new List<string>();
		var timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
			{
				texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
				f.Close();
			}
		};
		timer.Start();
		try { action(); }
		finally { timer.Dispose(); }
		return texts;
	}

	/// <summary>
	/// The grid's rows that hold a number, each as "number|name|date|developer|RAM".
	/// </summary>
	protected static string[] Rows(DataGridView grid) =>
		grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null)
			.Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
}
