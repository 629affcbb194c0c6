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
			string str = "";
			string str1 = "";
			string str2 = "";
			date date_ = new date();
			date_.Normalize();
			string str4 = "";
			int num = 0;
			mine.Product_File product = new mine.Product_File();
			product.Normalize();
			bool flag = false;

			// Any empty field cancels silently, with no message.
			if (maskedTextBox1.Text == "" || maskedTextBox2.Text == "" || maskedTextBox3.Text == "" || maskedTextBox4.Text == "")
			{
				return;
			}

			str = maskedTextBox1.Text;
			str1 = maskedTextBox2.Text;

			// With the "00/00/0000" mask, unfilled positions are left out of Text, so fewer than
			// 10 characters means the date was not typed in full.
			if (Length(str1) < 10)
			{
				MessageBox.Show("Неверная форма времени. Укажите полную дату!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// The date is read from fixed dd/mm/yyyy positions: "05/11/2020" gives day 5, month
			// 11, year 2020.
			date_.day = StrToInt(str1[0].ToString() + str1[1].ToString());
			date_.month = StrToInt(str1[3].ToString() + str1[4].ToString());
			date_.year = StrToInt(str1[6].ToString() + str1[7].ToString() + str1[8].ToString() + str1[9].ToString());


			str2 = maskedTextBox3.Text;
			str4 = maskedTextBox4.Text;

			// Latin and Cyrillic letters are rejected here; any other text that is not a number is
			// rejected where the value is read.
			for (var i2 = 1; i2 <= Length(str4); i2 = checked(i2 + 1))
			{
				if (InSet(str4[i2 - 1], CreateSet(CreateObjDiapason('a', 'z'))) || InSet(str4[i2 - 1], CreateSet(CreateObjDiapason('A', 'Z'))) || InSet(str4[i2 - 1], CreateSet(CreateObjDiapason('а', 'я'))) || InSet(str4[i2 - 1], CreateSet(CreateObjDiapason('А', 'Я'))))
				{
					MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			if (!int.TryParse(maskedTextBox4.Text, out num))
			{
				MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Text is clipped to 40 characters, as when records are written back, so the
			// comparison sees the stored form.
			product.name = ClipShortString(str, 40);
			product.release = date_;
			product.company = ClipShortString(str2, 40);
			product.memory = num;

			Assign(mine.mine.f, "file.dat");
			Reset(mine.mine.f);
			int num1 = mine.mine.input();
			for (var i1 = 1; i1 <= num1; i1 = checked(i1 + 1))
			{
				// Only the first matching record is removed; the break stops there even if equal
				// records follow.
				if (mine.mine.products.NullBasedArray[i1-1].Is_equally(product.Clone()))
				{
					flag = true;
					// Later records shift left one slot and the freed last slot is nulled, so the
					// first num1 slots stay filled in order.
					for (var i3 = i1; i3 <= checked(num1 - 1); i3 = checked(i3 + 1))
					{
						mine.mine.products.NullBasedArray[i3-1] = mine.mine.products.NullBasedArray[checked(i3 + 1)-1];
					}
					mine.mine.products.NullBasedArray[num1-1] = null;
					num1 = checked(num1 - 1);
					break;
				}
			}
			// When nothing matched, return before Rewrite so the file is left as it was.
			if (flag)
			{
				MessageBox.Show("Данные успешно удалены", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				MessageBox.Show("Данные не найдены", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			Assign(mine.mine.f, "file.dat");
			// Rewrite empties the file, then the remaining records are written back in order,
			// reusing product as the buffer; each slot is nulled once written.
			Rewrite(mine.mine.f);
			for (int i1 = 1; i1 <= num1; i1 = checked(i1 + 1))
			{
				product.name = ClipShortString(mine.mine.products.NullBasedArray[i1-1].Get_name(), 40);
				product.company = ClipShortString(mine.mine.products.NullBasedArray[i1-1].Get_company_name(), 40);
				product.memory = mine.mine.products.NullBasedArray[i1-1].Get_memory();
				product.release = mine.mine.products.NullBasedArray[i1-1].Get_release_date();
				Write(mine.mine.f, new object[1] { product });
				mine.mine.products.NullBasedArray[i1-1] = null;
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
			Assign(mine.mine.f, "file.dat");
			// Rewrite alone leaves the file with zero records.
			Rewrite(mine.mine.f);
			CloseFile(mine.mine.f);
			MessageBox.Show("Данные успешно удалены", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
