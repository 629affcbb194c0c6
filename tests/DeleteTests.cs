/*
 * Adds records through the Add screen, deletes them with the Delete screen's two buttons, and
 * reads the file back through the Show grid or as raw bytes.
 */
using System.IO;
using Xunit;

public class DeleteTests : Workspace
{
	/// <summary>
	/// Types the four values into the Delete screen's boxes and presses its first button.
	/// </summary>
	static void Delete(string name, string date, string company, string memory) =>
		Fill(new Unit3.Form1(), name, date, company, memory).button1_Click(null, null);

	[Fact]
	public void DeleteRemovesTheFirstMatchingRecordOnlyAndKeepsTheRestInOrder()
	{
		Add("Editor", "05/11/2019", "Acme", "4");
		Add("Game", "01/02/2020", "Bolt", "16");
		Add("Editor", "05/11/2019", "Acme", "4");
		Add("Mail", "03/03/2021", "Bolt", "8");

		// Two identical Editor records are stored, and only the first one goes; the grid numbers
		// the remaining three from 1.
		Assert.Equal(new[] { "Данные успешно удалены" }, Messages(() => Delete("Editor", "05/11/2019", "Acme", "4")));
		Assert.Equal(new[] { "1|Game|1/2/2020|Bolt|16", "2|Editor|5/11/2019|Acme|4", "3|Mail|3/3/2021|Bolt|8" },
			Rows(new Unit4.Form1().dataGridView1));
	}

	[Fact]
	public void DeleteLeavesTheFileAsItWasForAMissingRecordOrRamThatIsNoNumber()
	{
		Add("Editor", "05/11/2019", "Acme", "4");
		var before = File.ReadAllBytes("file.dat");

		Assert.Equal(new[] { "Данные не найдены" }, Messages(() => Delete("Editor", "05/11/2019", "Acme", "8")));
		Assert.Equal(new[] { "Неверная форма записи ОЗУ. Она должна включать только цифры!" },
			Messages(() => Delete("Editor", "05/11/2019", "Acme", "4gb")));
		Assert.Equal(new[] { "Неверная форма записи ОЗУ. Она должна включать только цифры!" },
			Messages(() => Delete("Editor", "05/11/2019", "Acme", "4.5")));
		// A byte-for-byte comparison shows that neither the unmatched RAM nor the rejected texts
		// changed the file.
		Assert.Equal(before, File.ReadAllBytes("file.dat"));
	}

	[Fact]
	public void DeleteAllLeavesNoRecords()
	{
		Add("Editor", "05/11/2019", "Acme", "4");
		Add("Game", "01/02/2020", "Bolt", "16");

		Assert.Equal(new[] { "Данные успешно удалены" }, Messages(() => new Unit3.Form1().button3_Click(null, null)));
		Assert.Empty(Rows(new Unit4.Form1().dataGridView1));
	}
}
