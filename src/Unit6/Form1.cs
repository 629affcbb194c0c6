/*
 * Searches the first Unit6.n products of mine.mine.products for those that Is_released_in_period
 * accepts for a developer name and a start and end year typed by the user, then writes the matches
 * into the caller's grid. button1_Click requires all three boxes to be filled, rejects letters in
 * either year box, parses both years and only then scans the products. As in the memory search,
 * one pass only decides whether any product matches, and a second pass writes the numbered rows.
 * The constructor sets the grid reference and Unit6.n, which the click handler relies on.
 */
namespace Unit6
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  
  public class Form1 : Form
  {
  
    public void PrepareYearSearchForm()
    {
    }
    
    internal void button1_Click(object sender, EventArgs e)
    {
      string yearText = "";
      int index;
      int j;
      string developer = "";
      int firstYear;
      int lastYear;
      bool found = false;
      mine.date release = new mine.date();
      release.Normalize();
      // All three boxes must be filled.
      if (!((maskedTextBox1.Text == "") | ((maskedTextBox2.Text == "") || (maskedTextBox3.Text == ""))))
      {
        // yearText is reused: it holds the start year for the first letter check and the end year
        // for the second.
        yearText = maskedTextBox2.Text;
        index = 1;
        if (!(index > PABCSystem.PABCSystem.Length(yearText)))
        {
          while (true)
          {
            // Rejects any Latin or Cyrillic letter in the start year. Other characters such as
            // punctuation are rejected below, where the years are read.
            if ((PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('a', 'z')})) || ((PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('A', 'Z')})) || PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('а', 'я')}))) || PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('А', 'Я')})))))
            {
              MessageBox.Show("Неверная форма записи года. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
              return;
            }
            if (!(index < PABCSystem.PABCSystem.Length(yearText)))
            {
              break;
            }
            index++;
          }
        }
        // The end year gets the same letter check. A letter in either box aborts with the same
        // message before anything is searched.
        yearText = maskedTextBox3.Text;
        index = 1;
        if (!(index > PABCSystem.PABCSystem.Length(yearText)))
        {
          while (true)
          {
            if ((PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('a', 'z')})) || ((PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('A', 'Z')})) || PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('а', 'я')}))) || PABCSystem.PABCSystem.InSet(yearText[index - 1], PABCSystem.PABCSystem.CreateSet(new object[] {PABCSystem.PABCSystem.CreateObjDiapason('А', 'Я')})))))
            {
              MessageBox.Show("Неверная форма записи года. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
              return;
            }
            if (!(index < PABCSystem.PABCSystem.Length(yearText)))
            {
              break;
            }
            index++;
          }
        }
        // The developer text is passed exactly as typed, with no trimming or case change. Any
        // matching rules are left to Is_released_in_period.
        developer = maskedTextBox1.Text;
        // This catches what the letter checks let through, such as spaces, punctuation, misplaced
        // signs and numbers outside the int range. Because of ||, lastYear is parsed only when
        // firstYear succeeded, and the return keeps both from being used unset. The two years are
        // passed on in the order typed; nothing here compares or swaps them.
        if (!int.TryParse(maskedTextBox2.Text, out firstYear) || !int.TryParse(maskedTextBox3.Text, out lastYear))
        {
          MessageBox.Show("Неверная форма записи года. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return;
        }
        index = 1;
        // When Unit6.n is below 1, neither scan runs, found stays false and the not-found message
        // is shown.
        if (!(index > Unit6.n))
        {
          while (true)
          {
            if (mine.mine.products.NullBasedArray[index - 1].Is_released_in_period(developer, firstYear, lastYear))
            {
              found = true;
              break;
            }
            if (!(index < Unit6.n))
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
          // The rows come from mine.ProductList.UpperIndex, not from the number of matches, so
          // trailing rows stay empty. There must be at least as many rows as matches for the
          // writes to row j-1 to succeed.
          dataGridView1.RowCount = mine.ProductList.UpperIndex;
          dataGridView1.ColumnCount = 5;
          j = 1;
          index = 1;
          if (!(index > Unit6.n))
          {
            while (true)
            {
              if (mine.mine.products.NullBasedArray[index - 1].Is_released_in_period(developer, firstYear, lastYear))
              {
                // The release date is fetched once per match and written below as day/month/year
                // with no padding.
                release = mine.mine.products.NullBasedArray[index - 1].Get_release_date();

                // j is the 1-based number of the match, and row j-1 receives it. Matches are
                // placed one after another with no gaps, unlike index.
                dataGridView1[0, j - 1].Value = PABCSystem.PABCSystem.IntToStr(j);
                dataGridView1[1, j - 1].Value = mine.mine.products.NullBasedArray[index - 1].Get_name();
                dataGridView1[2, j - 1].Value = release.day + "/" + release.month + "/" + release.year;
                dataGridView1[3, j - 1].Value = mine.mine.products.NullBasedArray[index - 1].Get_company_name();
                dataGridView1[4, j - 1].Value = PABCSystem.PABCSystem.IntToStr(mine.mine.products.NullBasedArray[index - 1].Get_memory());
                j++;
              }
              if (!(index < Unit6.n))
              {
                break;
              }
              index++;
            }
          }
          // The three boxes are cleared only on a successful search. After an error or a not-found
          // result, the typed values remain for correction.
          maskedTextBox1.Text = "";
          maskedTextBox2.Text = "";
          maskedTextBox3.Text = "";
        }
      }
    }
    
    internal MaskedTextBox maskedTextBox3;
    
    internal MaskedTextBox maskedTextBox2;
    
    internal Label label5;
    
    internal Label label4;
    
    internal Label label3;
    
    internal MaskedTextBox maskedTextBox1;
    
    internal Label label2;
    
    internal Button button1;
    
    internal Label label1;
    
    public DataGridView dataGridView1;
    
    internal void InitializeComponent()
    {
      this.maskedTextBox3 = new MaskedTextBox();
      this.maskedTextBox2 = new MaskedTextBox();
      this.label5 = new Label();
      this.label4 = new Label();
      this.label3 = new Label();
      this.maskedTextBox1 = new MaskedTextBox();
      this.label2 = new Label();
      this.button1 = new Button();
      this.label1 = new Label();
      this.SuspendLayout();
      // 
      // maskedTextBox3
      // 
      this.maskedTextBox3.Location = new Point(172, 126);
      this.maskedTextBox3.Name = "maskedTextBox3";
      this.maskedTextBox3.Size = new Size(69, 20);
      this.maskedTextBox3.TabIndex = 29;
      // 
      // maskedTextBox2
      // 
      this.maskedTextBox2.Location = new Point(41, 126);
      this.maskedTextBox2.Name = "maskedTextBox2";
      this.maskedTextBox2.Size = new Size(69, 20);
      this.maskedTextBox2.TabIndex = 28;
      // 
      // label5
      // 
      this.label5.Location = new Point(116, 126);
      this.label5.Name = "label5";
      this.label5.Size = new Size(50, 20);
      this.label5.TabIndex = 27;
      this.label5.Text = "года по";
      this.label5.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label4
      // 
      this.label4.Location = new Point(11, 126);
      this.label4.Name = "label4";
      this.label4.Size = new Size(24, 20);
      this.label4.TabIndex = 26;
      this.label4.Text = "С";
      this.label4.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label3
      // 
      this.label3.Location = new Point(53, 91);
      this.label3.Name = "label3";
      this.label3.Size = new Size(171, 23);
      this.label3.TabIndex = 25;
      this.label3.Text = "Введите период";
      this.label3.TextAlign = ContentAlignment.TopCenter;
      // 
      // maskedTextBox1
      // 
      this.maskedTextBox1.Location = new Point(54, 57);
      this.maskedTextBox1.Name = "maskedTextBox1";
      this.maskedTextBox1.Size = new Size(171, 20);
      this.maskedTextBox1.TabIndex = 24;
      // 
      // label2
      // 
      this.label2.Location = new Point(54, 31);
      this.label2.Name = "label2";
      this.label2.Size = new Size(171, 23);
      this.label2.TabIndex = 23;
      this.label2.Text = "Введите имя разработчика";
      this.label2.TextAlign = ContentAlignment.TopCenter;
      // 
      // button1
      // 
      this.button1.Location = new Point(81, 172);
      this.button1.Name = "button1";
      this.button1.Size = new Size(112, 44);
      this.button1.TabIndex = 30;
      this.button1.Text = "Ввод";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new EventHandler(this.button1_Click);
      // 
      // label1
      // 
      this.label1.Location = new Point(247, 126);
      this.label1.Name = "label1";
      this.label1.Size = new Size(24, 20);
      this.label1.TabIndex = 31;
      this.label1.Text = "год";
      this.label1.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // Form1
      // 
      this.ClientSize = new Size(290, 228);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.maskedTextBox3);
      this.Controls.Add(this.maskedTextBox2);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.maskedTextBox1);
      this.Controls.Add(this.label2);
      this.Name = "Form1";
      this.Text = "Поиск за промежуток";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    
    /// <summary>
    /// Keeps the caller's grid in dataGridView1 and stores the product count in Unit6.n. The grid
    /// is not added to this form's controls, so the results appear where the caller displays it.
    /// </summary>
    public Form1(ref DataGridView data, int num)
    {
      PrepareYearSearchForm();
      this.InitializeComponent();
      this.dataGridView1 = data;
      Unit6.n = num;
    }
    
    protected internal Form1()
    {
      PrepareYearSearchForm();
    }

  }
}
