/*
 * Lets the user type a required RAM amount and lists, in a grid supplied by the caller, each of
 * the first Unit5.n products in mine.mine.products for which Is_enough_memory accepts that amount.
 * The constructor stores the grid and the count. button1_Click, wired to the button in
 * InitializeComponent, then scans the products twice: the first pass only decides whether any
 * match exists, and the second writes the rows. The grid is never added to this form's controls,
 * so the results appear wherever the caller shows it.
 */
namespace Unit5
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  
  public class Form1 : Form
  {
  
    public void PrepareMemorySearchForm()
    {
    }
    
    internal void button1_Click(object sender, EventArgs e)
    {
      int k;
      int index;
      mine.date release = new mine.date();
      release.Normalize();
      bool found = false;
      // An empty box does nothing. Any other text that is not a number shows an error.
      if (!(maskedTextBox1.Text == ""))
      {
          // TryParse also fails for numbers outside the int range, so an over-long number gets the
          // same message as text with letters.
          if (!int.TryParse(maskedTextBox1.Text, out k))
          {
            MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          }
          // index runs from 1 to Unit5.n and reads element index-1. When n is below 1 the scan is
          // skipped, found stays false and the not-found message appears.
          index = 1;
          if (!(index > Unit5.n))
          {
            while (true)
            {
              if (mine.mine.products.NullBasedArray[index - 1].Is_enough_memory(k))
              {
                found = true;
                break;
              }
              if (!(index < Unit5.n))
              {
                break;
              }
              index++;
            }
          }
          if (!found)
          {
            MessageBox.Show("Данные не найдены", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          else
          {
            dataGridView1.Rows.Clear();
            // The row count comes from mine.ProductList.UpperIndex, not from the number of
            // matches, so rows after the last match stay empty. The grid needs at least as many
            // rows as there are matches, or writing row j-1 fails.
            dataGridView1.RowCount = mine.ProductList.UpperIndex;
            dataGridView1.ColumnCount = 5;
            // j numbers the matches from 1, so they fill rows 0, 1, 2… with no gaps. For example,
            // if products 2 and 5 match, they go to rows 0 and 1, numbered 1 and 2.
            int j = 1;
            index = 1;
            if (!(index > Unit5.n))
            {
              while (true)
              {
                if (mine.mine.products.NullBasedArray[index - 1].Is_enough_memory(k))
                {
                  release = mine.mine.products.NullBasedArray[index - 1].Get_release_date();

                  dataGridView1[0, j - 1].Value = PABCSystem.PABCSystem.IntToStr(j);
                  dataGridView1[1, j - 1].Value = mine.mine.products.NullBasedArray[index - 1].Get_name();
                  // The date is written as day/month/year with no zero padding, for example
                  // 5/3/2010.
                  dataGridView1[2, j - 1].Value = release.day + "/" + release.month + "/" + release.year;
                  dataGridView1[3, j - 1].Value = mine.mine.products.NullBasedArray[index - 1].Get_company_name();
                  dataGridView1[4, j - 1].Value = PABCSystem.PABCSystem.IntToStr(mine.mine.products.NullBasedArray[index - 1].Get_memory());
                  j++;
                }
                if (!(index < Unit5.n))
                {
                  break;
                }
                index++;
              }
            }
            // The box is cleared only after a successful search. After an error or a not-found
            // result, the typed value stays.
            maskedTextBox1.Text = "";
          }
      }
    }
    
    internal Button button1;
    
    internal MaskedTextBox maskedTextBox1;
    
    internal Label label1;
    
    public DataGridView dataGridView1;
    
    internal void InitializeComponent()
    {
      this.button1 = new Button();
      this.maskedTextBox1 = new MaskedTextBox();
      this.label1 = new Label();
      this.SuspendLayout();
      // 
      // button1
      // 
      this.button1.Location = new Point(83, 106);
      this.button1.Name = "button1";
      this.button1.Size = new Size(112, 44);
      this.button1.TabIndex = 18;
      this.button1.Text = "Ввод";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new EventHandler(this.button1_Click);
      // 
      // maskedTextBox1
      // 
      this.maskedTextBox1.Location = new Point(56, 56);
      this.maskedTextBox1.Name = "maskedTextBox1";
      this.maskedTextBox1.Size = new Size(171, 20);
      this.maskedTextBox1.TabIndex = 17;
      // 
      // label1
      // 
      this.label1.Location = new Point(45, 30);
      this.label1.Name = "label1";
      this.label1.Size = new Size(199, 23);
      this.label1.TabIndex = 16;
      this.label1.Text = "Введите объем требуемой ОЗУ в Гб";
      // 
      // Form1
      // 
      this.ClientSize = new Size(284, 162);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.maskedTextBox1);
      this.Controls.Add(this.label1);
      this.Name = "Form1";
      this.Text = "Поиск по ОЗУ";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    
    /// <summary>
    /// Keeps a reference to the caller's grid and stores the product count in Unit5.n for
    /// button1_Click to use.
    /// </summary>
    public Form1(ref DataGridView data, int num)
    {
      PrepareMemorySearchForm();
      this.InitializeComponent();
      this.dataGridView1 = data;
      Unit5.n = num;
    }
    
    protected internal Form1()
    {
      PrepareMemorySearchForm();
    }

  }
}
