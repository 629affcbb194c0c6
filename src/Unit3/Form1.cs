/*
 * Deletes product records from "file.dat" using four masked text boxes. The delete button checks
 * the entered name, release date, developer and memory, and builds a record from them. It then
 * loads every stored record into the shared mine.mine.products array through mine.mine.input(),
 * removes the first equal one and rewrites the file with the rest. The delete-all button empties
 * the file, and the back button shows an open Unit1.Form1, or a new one, and closes this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PABCSystem;
using mine;
using Unit1;
using static PABCSystem.PABCSystem;

namespace Unit3
{
	public partial class Form1 : Form
	{
		internal Button button2;

		internal Button button1;

		internal MaskedTextBox maskedTextBox4;

		internal Label label4;

		internal MaskedTextBox maskedTextBox3;

		internal Label label3;

		internal MaskedTextBox maskedTextBox2;

		internal Label label2;

		internal MaskedTextBox maskedTextBox1;

		internal Label label1;

		internal Button button3;

		public Form1()
		{
			PreInitialize();
			InitializeComponent();
		}

		public void PreInitialize()
		{
		}

		internal void button2_Click(object sender, EventArgs e)
		{
			(Application.OpenForms.OfType<Unit1.Form1>().FirstOrDefault() ?? new Unit1.Form1()).Show();
			Close();
		}

		internal void button1_Click(object sender, EventArgs e)
		{
			string name = "";
			string s = "";
			string company = "";
			date release = new date();
			release.Normalize();
			string m = "";
			int memory = 0;
			mine.Product_File product = new mine.Product_File();
			product.Normalize();
			bool found = false;

			// If any box is empty, the handler ends without a message.
			if (maskedTextBox1.Text == "" || maskedTextBox2.Text == "" || maskedTextBox3.Text == "" || maskedTextBox4.Text == "")
			{
				return;
			}

			name = maskedTextBox1.Text;
			s = maskedTextBox2.Text;

			// The fixed positions read below need all ten characters, so a shorter string is
			// reported as an incomplete date.
			if (Length(s) < 10)
			{
				MessageBox.Show("Неверная форма времени. Укажите полную дату!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Day, month and year are read from fixed positions around the separators, so
			// "05/03/2021" gives day 5, month 3 and year 2021.
			release.day = StrToInt(s[0].ToString() + s[1].ToString());
			release.month = StrToInt(s[3].ToString() + s[4].ToString());
			release.year = StrToInt(s[6].ToString() + s[7].ToString() + s[8].ToString() + s[9].ToString());


			company = maskedTextBox3.Text;
			m = maskedTextBox4.Text;

			// Latin and Cyrillic letters are rejected here; any other text that is not a number is
			// rejected where the value is read.
			for (var i = 1; i <= Length(m); i = checked(i + 1))
			{
				if (InSet(m[i - 1], CreateSet(CreateObjDiapason('a', 'z'))) || InSet(m[i - 1], CreateSet(CreateObjDiapason('A', 'Z'))) || InSet(m[i - 1], CreateSet(CreateObjDiapason('а', 'я'))) || InSet(m[i - 1], CreateSet(CreateObjDiapason('А', 'Я'))))
				{
					MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			// Text such as "1.5" passes the letter check but fails parsing here, and it gets the
			// same message.
			if (!int.TryParse(maskedTextBox4.Text, out memory))
			{
				MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Name and company are cut to 40 characters, as they are when records are written back
			// below.
			product.name = ClipShortString(name, 40);
			product.release = release;
			product.company = ClipShortString(company, 40);
			product.memory = memory;

			// input() fills mine.mine.products from the opened file and returns how many records
			// it read.
			Assign(mine.mine.f, "file.dat");
			Reset(mine.mine.f);
			int n = mine.mine.input();
			for (var i = 1; i <= n; i = checked(i + 1))
			{
				// Only the first equal record is removed, so later duplicates stay in the file.
				if (mine.mine.products.NullBasedArray[i-1].Is_equally(product.Clone()))
				{
					found = true;
					// Later records shift left one slot and the freed last slot is nulled, so the
					// first n slots stay filled in order.
					for (var j = i; j <= checked(n - 1); j = checked(j + 1))
					{
						mine.mine.products.NullBasedArray[j-1] = mine.mine.products.NullBasedArray[checked(j + 1)-1];
					}
					mine.mine.products.NullBasedArray[n-1] = null;
					n = checked(n - 1);
					break;
				}
			}
			if (found)
			{
				MessageBox.Show("Данные успешно удалены", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				MessageBox.Show("Данные не найдены", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// When nothing matched, the file is not rewritten.
				return;
			}

			Assign(mine.mine.f, "file.dat");
			// Rewrite empties the file, then the remaining n records are written back in array
			// order, with product reused as the write buffer.
			Rewrite(mine.mine.f);
			for (int i = 1; i <= n; i = checked(i + 1))
			{
				product.name = ClipShortString(mine.mine.products.NullBasedArray[i-1].Get_name(), 40);
				product.company = ClipShortString(mine.mine.products.NullBasedArray[i-1].Get_company_name(), 40);
				product.memory = mine.mine.products.NullBasedArray[i-1].Get_memory();
				product.release = mine.mine.products.NullBasedArray[i-1].Get_release_date();
				Write(mine.mine.f, new object[1] { product });
				// Each slot is set to null after it is written, so the shared array is empty once
				// the loop ends.
				mine.mine.products.NullBasedArray[i-1] = null;
			}
			CloseFile(mine.mine.f);
			maskedTextBox1.Text = "";
			maskedTextBox2.Text = "";
			maskedTextBox3.Text = "";
			maskedTextBox4.Text = "";
		}

		internal void label4_Click(object sender, EventArgs e)
		{
		}

		internal void button3_Click(object sender, EventArgs e)
		{
			// Opening for rewrite and closing at once leaves the file empty, and the shared array
			// is not touched.
			Assign(mine.mine.f, "file.dat");
			Rewrite(mine.mine.f);
			CloseFile(mine.mine.f);
			MessageBox.Show("Данные успешно удалены", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
