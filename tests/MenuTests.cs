using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MenuTests : Workspace
{
	static Unit1.Form1 VisibleMenu() => Application.OpenForms.OfType<Unit1.Form1>().Single(f => f.Visible);

	[Fact]
	public void ScreensOpenFromTheMenuBackBringsAMenuAndExitEndsTheProgram()
	{
		var menu = new Unit1.Form1();
		menu.Show();
		menu.button1_Click(null, null);
		Assert.False(menu.Visible);
		Screen<Unit2.Form1>().button2_Click(null, null);
		VisibleMenu().button2_Click(null, null);
		Screen<Unit3.Form1>().button2_Click(null, null);
		VisibleMenu().button3_Click(null, null);
		Screen<Unit4.Form1>().button1_Click(null, null);
		Assert.Same(menu, Screen<Unit1.Form1>());

		VisibleMenu().button4_Click(null, null);
		// Takes the quit message that Exit posts, so that it does not end a later test's message box.
		Application.DoEvents();
		Assert.Empty(Application.OpenForms);
	}
}
