/*
 * Drives the Add screen through Workspace.Add and checks the result, either in the Show screen's
 * grid or by the length of file.dat.
 */
using System.IO;
using Xunit;

public class AddTests : Workspace
{
	[Fact]
	public void AddAppendsAClippedRecordAfterThoseInTheFileAndClearsTheFields()
	{
		Add("Editor", "05/11/2019", "Acme", "4");
		// Name and developer of 45 and 41 characters come back clipped to 40, and the date is
		// shown without leading zeros.
		var add = Add(new string('N', 45), "31/12/2020", new string('D', 41), "16");

		Assert.Equal("", (add.maskedTextBox1.Text + add.maskedTextBox2.Text + add.maskedTextBox3.Text + add.maskedTextBox4.Text).Trim(' ', '/'));
		Assert.Equal(new[] { "1|Editor|5/11/2019|Acme|4", $"2|{new string('N', 40)}|31/12/2020|{new string('D', 40)}|16" },
			Rows(new Unit4.Form1().dataGridView1));
	}

	[Fact]
	public void AddWritesNothingForAnEmptyFieldAnIncompleteDateOrLettersInRam()
	{
		// An empty developer shows no message, yet nothing is written, as the zero file length at
		// the end shows.
		Assert.Empty(Messages(() => Add("Editor", "05/11/2019", "", "4")));
		Assert.Equal(new[] { "Неверная форма времени. Укажите полную дату!" }, Messages(() => Add("Editor", "0511", "Acme", "4")));
		var add = new Unit2.Form1();
		Assert.Equal(new[] { "Неверная форма записи ОЗУ. Она должна включать только цифры!" },
			Messages(() => Add("Editor", "05/11/2019", "Acme", "4 ГБ", add)));

		Assert.Equal("4 ГБ", add.maskedTextBox4.Text);
		Assert.Equal(0, new FileInfo("file.dat").Length);
	}
}
