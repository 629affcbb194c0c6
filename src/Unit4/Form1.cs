/*
 * Shows the product records from "file.dat" in a five-column grid and opens query forms over them.
 * The constructor reads the file into the shared mine.mine.products array and keeps the record
 * count in Unit4.n. The other handlers, and the Unit5, Unit6 and Unit8 forms they open, use that
 * count as the number of filled slots. The reset button redraws the grid from the array, while the
 * "most demanding" button empties the array as it works and then reloads it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PABCSystem;
using mine;
using Unit1;
using Unit3;
using Unit5;
using Unit6;
using Unit8;
using static PABCSystem.PABCSystem;

namespace Unit4
{
	public partial class Form1 : Form
	{
		internal DataGridView dataGridView1;

		internal DataGridViewTextBoxColumn Column1;

		internal DataGridViewTextBoxColumn Column2;

		internal DataGridViewTextBoxColumn Column3;

		internal DataGridViewTextBoxColumn Column4;

		internal DataGridViewTextBoxColumn Column5;

		internal Button button1;

		internal Button button2;

		internal Button button3;

		internal Label label1;

		internal Button button4;

		internal Button button5;

		internal Button button6;

		public Form1()
		{
			date release = new date();
			release.Normalize();

			PreInitialize();
			InitializeComponent();

			Assign(mine.mine.f, "file.dat");
			Reset(mine.mine.f);

			// The grid gets ProductList.UpperIndex rows rather than the record count, so rows past
			// n stay blank.
			dataGridView1.RowCount = ProductList.UpperIndex;
			dataGridView1.ColumnCount = 5;

			// Row i-1 shows record i, and its first cell holds the number i, counted from 1.
			Unit4.n = mine.mine.input();
			for (int i = 1; i <= Unit4.n; i = checked(i + 1))
			{
				release = mine.mine.products.NullBasedArray[i-1].Get_release_date();
				dataGridView1[0,i-1].Value = IntToStr(i);
				dataGridView1[1,i-1].Value = mine.mine.products.NullBasedArray[i-1].Get_name();
				dataGridView1[2,i-1].Value = IntToStr(release.day) + "/" + IntToStr(release.month) + "/" + IntToStr(release.year);
				dataGridView1[3,i-1].Value = mine.mine.products.NullBasedArray[i-1].Get_company_name();
				dataGridView1[4,i-1].Value = IntToStr(mine.mine.products.NullBasedArray[i-1].Get_memory());
			}
			return;
		}

		public void PreInitialize()
		{
		}

		internal void button1_Click(object sender, EventArgs e)
		{
			for (int i = 1; i <= Unit4.n; i = checked(i + 1))
			{
				mine.mine.products.NullBasedArray[i-1] = null;
			}
			(Application.OpenForms.OfType<Unit1.Form1>().FirstOrDefault() ?? new Unit1.Form1()).Show();
			this.Close();
		}

		internal void button2_Click(object sender, EventArgs e)
		{
			date release = new date();
			release.Normalize();

			// The grid is redrawn from the array as it stands, without rereading the file.
			dataGridView1.Rows.Clear();
			dataGridView1.RowCount = ProductList.UpperIndex;
			dataGridView1.ColumnCount = 5;
			for (int i = 1; i <= Unit4.n; i = checked(i + 1))
			{
				release = mine.mine.products.NullBasedArray[i-1].Get_release_date();
				dataGridView1[0,i-1].Value = IntToStr(i);
				dataGridView1[1,i-1].Value = mine.mine.products.NullBasedArray[i-1].Get_name();
				dataGridView1[2,i-1].Value = IntToStr(release.day) + "/" + IntToStr(release.month) + "/" + IntToStr(release.year);
				dataGridView1[3,i-1].Value = mine.mine.products.NullBasedArray[i-1].Get_company_name();
				dataGridView1[4,i-1].Value = IntToStr(mine.mine.products.NullBasedArray[i-1].Get_memory());
			}
			return;
		}

		internal void button3_Click(object sender, EventArgs e)
		{
			new Unit5.Form1(ref dataGridView1, Unit4.n).Show();
		}

		internal void button4_Click(object sender, EventArgs e)
		{
			new Unit6.Form1(ref dataGridView1, Unit4.n).Show();
		}

		internal void button5_Click(object sender, EventArgs e)
		{
			string company = "";
			int last, j, memory;
			mine.product product;
			date release = new date();

			release.Normalize();

			dataGridView1.Rows.Clear();
			dataGridView1.RowCount = ProductList.UpperIndex;
			dataGridView1.ColumnCount = 5;
			// Each pass takes the company of the first remaining record, shows that company's
			// record with the most memory, and then deletes all of its records. The loop ends when
			// n reaches 0, so each company gets one row, in order of first appearance.
			for (var i = 1;; i = checked(i + 1))
			{
				if (Unit4.n <= 0)
				{
					break;
				}
				company = mine.mine.products.NullBasedArray[0].Get_company_name();
				memory = mine.mine.products.NullBasedArray[0].Get_memory();
				product = mine.mine.products.NullBasedArray[0];
				for (int i1 = 1; i1 <= Unit4.n; i1 = checked(i1 + 1))
				{
					// The strict < keeps the earliest record when two have the same memory.
					if (memory < mine.mine.products.NullBasedArray[i1-1].Get_memory() & company == mine.mine.products.NullBasedArray[i1-1].Get_company_name())
					{
						product = mine.mine.products.NullBasedArray[i1-1];
						memory = mine.mine.products.NullBasedArray[i1-1].Get_memory();
					}
				}
				release = product.Get_release_date();
				dataGridView1[0,i-1].Value = IntToStr(i);
				dataGridView1[1,i-1].Value = product.Get_name();
				dataGridView1[2,i-1].Value = IntToStr(release.day) + "/" + IntToStr(release.month) + "/" + IntToStr(release.year);
				dataGridView1[3,i-1].Value = product.Get_company_name();
				dataGridView1[4,i-1].Value = IntToStr(product.Get_memory());
				int i2 = 1;
				// i2 moves only past other companies, because after a removal the next record has
				// shifted into slot i2. For example, with companies A, B, A and A first, slot 1
				// goes and leaves B, A; B is skipped, then A goes and leaves B for the next pass.
				while (i2 <= Unit4.n)
				{
					if (!(company == mine.mine.products.NullBasedArray[i2-1].Get_company_name()))
					{
						i2 = checked(i2 + 1);
						continue;
					}
					last = checked(Unit4.n - 1);
					j = i2;
					if (j <= last)
					{
						while (true)
						{
							mine.mine.products.NullBasedArray[j-1] = mine.mine.products.NullBasedArray[checked(j + 1)-1];
							if (j >= last)
							{
								break;
							}
							j = checked(j + 1);
						}
					}
					mine.mine.products.NullBasedArray[Unit4.n-1] = null;
					Unit4.n = checked(Unit4.n - 1);
				}
			}

			// The loop above emptied the array and set Unit4.n to 0, so the records are read in
			// again.
			Unit4.n = mine.mine.input();
		}

		internal void button6_Click(object sender, EventArgs e)
		{
			// The chart form opens only when there are at least two records.
			if (Unit4.n > 1)
			{
				new Unit8.Form1(Unit4.n).Show();
			}
		}
	}
}
