using Xunit;

public class ShowTests : Workspace
{
	[Fact]
	public void ProductAddedOnAddScreenIsListedByShowScreen()
	{
		var add = new Unit2.Form1();
		add.maskedTextBox1.Text = "Editor";
		add.maskedTextBox2.Text = "05/11/2019";
		add.maskedTextBox3.Text = "Acme";
		add.maskedTextBox4.Text = "4";
		add.button1_Click(null, null);

		var show = new Unit4.Form1();
		Assert.Equal(new object[] { "1", "Editor", "5/11/2019", "Acme", "4" }, Row(show, 0));
		Assert.Null(show.dataGridView1[1, 1].Value);
	}

	static object[] Row(Unit4.Form1 show, int row)
	{
		var values = new object[5];
		for (int c = 0; c < 5; c++) values[c] = show.dataGridView1[c, row].Value;
		return values;
	}
}
