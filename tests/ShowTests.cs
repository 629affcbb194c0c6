/*
 * Fills file.dat through the Add screen, then opens the Show screen and presses its buttons. The
 * RAM and developer searches open their own screens and refill the Show grid; the other buttons
 * reset the grid, filter the most demanding products and draw the chart.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ShowTests : Workspace
{
	/// <summary>
	/// Each record is written as name|date|developer|RAM; the Show form is made only after all are
	/// added, and its grid already lists them.
	/// </summary>
	static Unit4.Form1 ShowOf(params string[] records)
	{
		foreach (var r in records)
		{
			var f = r.Split('|');
			Add(f[0], f[1], f[2], f[3]);
		}
		return new Unit4.Form1();
	}

	/// <summary>
	/// Six products from three developers, released once each in 2018 and 2019 and twice each in
	/// 2020 and 2021.
	/// </summary>
	static readonly string[] Catalogue =
	{
		"Editor|05/11/2019|Acme|4", "Game|01/02/2020|Bolt|16", "Browser|10/10/2020|Acme|8",
		"Mail|03/03/2021|Bolt|16", "Paint|07/07/2021|Acme|2", "Tool|09/09/2018|Core|1",
	};

	[Fact]
	public void ShowListsEveryProductAddedOnTheAddScreen()
	{
		var show = ShowOf("Editor|05/11/2019|Acme|4", "Game|01/02/2020|Bolt|16");
		Assert.Equal(new[] { "1|Editor|5/11/2019|Acme|4", "2|Game|1/2/2020|Bolt|16" }, Rows(show.dataGridView1));
	}

	[Fact]
	public void RamSearchListsTheProductsThatFitAndResetShowsAllAgain()
	{
		var show = ShowOf(Catalogue);
		show.button3_Click(null, null);
		var search = Screen<Unit5.Form1>();
		search.maskedTextBox1.Text = "4";
		search.button1_Click(null, null);
		// RAM 4 keeps the products needing at most 4, which are Editor 4, Paint 2 and Tool 1,
		// numbered anew from 1.
		Assert.Equal(new[] { "1|Editor|5/11/2019|Acme|4", "2|Paint|7/7/2021|Acme|2", "3|Tool|9/9/2018|Core|1" }, Rows(show.dataGridView1));

		show.button2_Click(null, null);
		Assert.Equal(6, Rows(show.dataGridView1).Length);
	}

	[Fact]
	public void RamSearchWithNoMatchOrNoNumberKeepsTheGrid()
	{
		var show = ShowOf(Catalogue.Take(2).ToArray());
		show.button3_Click(null, null);
		var search = Screen<Unit5.Form1>();
		search.maskedTextBox1.Text = "3";
		Assert.Equal(new[] { "Данные не найдены" }, Messages(() => search.button1_Click(null, null)));
		search.maskedTextBox1.Text = "3.5";
		Assert.Equal(new[] { "Неверная форма записи ОЗУ. Она должна включать только цифры!" }, Messages(() => search.button1_Click(null, null)));
		// Neither the miss with 3, which is below both products' RAM, nor the rejected 3.5 changed
		// the grid.
		Assert.Equal(new[] { "1|Editor|5/11/2019|Acme|4", "2|Game|1/2/2020|Bolt|16" }, Rows(show.dataGridView1));
	}

	static List<string> SearchPeriod(Unit6.Form1 search, string developer, string first, string last) =>
		Messages(() => Fill(search, developer, first, last).button1_Click(null, null));

	[Fact]
	public void DeveloperSearchListsTheirProductsBetweenTheYearsInclusive()
	{
		var show = ShowOf(Catalogue);
		show.button4_Click(null, null);
		var search = Screen<Unit6.Form1>();
		Assert.Empty(SearchPeriod(search, "Acme", "2019", "2020"));
		// Acme from 2019 to 2020 gives Editor and Browser and leaves out Paint from 2021; a match
		// shows no message.
		Assert.Equal(new[] { "1|Editor|5/11/2019|Acme|4", "2|Browser|10/10/2020|Acme|8" }, Rows(show.dataGridView1));
	}

	[Fact]
	public void DeveloperSearchRejectsAYearThatIsNoNumberAndReportsNoMatch()
	{
		var show = ShowOf(Catalogue);
		show.button4_Click(null, null);
		var search = Screen<Unit6.Form1>();
		Assert.Equal(new[] { "Неверная форма записи года. Она должна включать только цифры!" }, SearchPeriod(search, "Acme", "2019", "20x0"));
		Assert.Equal(new[] { "Неверная форма записи года. Она должна включать только цифры!" }, SearchPeriod(search, "Acme", "20 19", "2020"));
		// Bolt's products come from 2020 and 2021, so 2018 to 2019 finds none.
		Assert.Equal(new[] { "Данные не найдены" }, SearchPeriod(search, "Bolt", "2018", "2019"));
		Assert.Equal(6, Rows(show.dataGridView1).Length);
	}

	[Fact]
	public void MostDemandingShowsEachDevelopersLargestRamProductAndResetShowsAll()
	{
		var show = ShowOf(Catalogue);
		show.button5_Click(null, null);
		// Bolt's Game and Mail tie at 16, and Game, which was added first, is the one shown.
		Assert.Equal(new[] { "1|Browser|10/10/2020|Acme|8", "2|Game|1/2/2020|Bolt|16", "3|Tool|9/9/2018|Core|1" }, Rows(show.dataGridView1));

		show.button2_Click(null, null);
		Assert.Equal(6, Rows(show.dataGridView1).Length);
	}

	[Fact]
	public void ChartDrawsABarPerYearFromTheEarliestToTheLatest()
	{
		var show = ShowOf(Catalogue);
		show.button6_Click(null, null);
		var bmp = (Bitmap)Screen<Unit8.Form1>().pictureBox1.Image;

		bool Blue(int x, int y) => x >= 0 && x < bmp.Width && bmp.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb();
		// A bar's left edge is a blue pixel 21 above the bottom with no blue to its left; its
		// height is counted 15 pixels in and taken as 24 pixels per product.
		var bars = Enumerable.Range(0, bmp.Width).Where(x => Blue(x, bmp.Height - 21) && !Blue(x - 1, bmp.Height - 21))
			.Select(x => Enumerable.Range(0, bmp.Height).Count(y => Blue(x + 15, y)) / 24);
		// The years 2018 to 2021 hold 1, 1, 2 and 2 products.
		Assert.Equal(new[] { 1, 1, 2, 2 }, bars);
	}

	[Fact]
	public void ChartNeedsTwoRecordsOfDifferentYears()
	{
		var show = ShowOf("Editor|05/11/2019|Acme|4");
		show.button6_Click(null, null);
		Assert.Empty(Application.OpenForms.OfType<Unit8.Form1>());

		// ShowOf adds to the file, which still holds Editor, so both records are from 2019.
		show = ShowOf("Game|01/02/2019|Bolt|16");
		Assert.Equal(new[] { "Одинаковые данные!" }, Messages(() => show.button6_Click(null, null)));
	}
}
