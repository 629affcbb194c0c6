/*
 * Add-data screen that reads a product's name, release date, company and RAM from four masked
 * boxes and appends them as one record to file.dat. The Enter button checks the input and fills a
 * Product_File record that holds a nested date. It then opens the shared file mine.mine.f, moves
 * to its end, writes the record and closes the file. Back returns to the menu that opened this
 * screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using mine;
using Unit1;

namespace Unit2;

public class Form1 : Form
{
    internal Label label1;
    
    internal MaskedTextBox maskedTextBox1;
    
    internal Label label2;
    
    internal MaskedTextBox maskedTextBox2;
    
    internal Label label3;
    
    internal MaskedTextBox maskedTextBox3;
    
    internal Label label4;
    
    internal MaskedTextBox maskedTextBox4;
    
    internal Button button1;
    
    internal Button button2;
    
    public void Prepare() { }
    
    internal void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
    {
    }
    
    internal void label4_Click(object sender, EventArgs e)
    {
    }
    
    internal void button1_Click(object sender, EventArgs e)
    {
        date release = default(date);
        release.Normalize();
        Product_File p = default(Product_File);
        p.Normalize();
        
        // If any box is empty, the click ends here and shows no message.
        if (maskedTextBox1.Text == "" || maskedTextBox2.Text == "" || maskedTextBox3.Text == "" || maskedTextBox4.Text == "")
            return;
        
        string name = maskedTextBox1.Text;
        string s = maskedTextBox2.Text;
        // Fewer than ten characters means the date was not filled in full; this check also keeps
        // Substring(6, 4) below within range.
        if (PABCSystem.PABCSystem.Length(s) < 10)
        {
            MessageBox.Show("Неверная форма времени. Укажите полную дату!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        // The fixed offsets match the mask: 05/03/2021 gives day 5, month 3 and year 2021.
        release.day = PABCSystem.PABCSystem.StrToInt(s.Substring(0, 2));
        release.month = PABCSystem.PABCSystem.StrToInt(s.Substring(3, 2));
        release.year = PABCSystem.PABCSystem.StrToInt(s.Substring(6, 4));
        string company = maskedTextBox3.Text;
        string m = maskedTextBox4.Text;
        // This rejects any character that is not a digit, such as a minus sign, so the memory
        // value cannot be negative.
        for (int i = 0; i < m.Length; i++)
        {
            if (m[i] < '0' || m[i] > '9')
            {
                MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        // Digits alone can still overflow int, as with 99999999999, and TryParse catches that
        // case.
        if (!int.TryParse(maskedTextBox4.Text, out int memory))
        {
            MessageBox.Show("Неверная форма записи ОЗУ. Она должна включать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        p.name = PABCSystem.PABCSystem.ClipShortString(name, 40);
        p.release = release;
        p.company = PABCSystem.PABCSystem.ClipShortString(company, 40);
        p.memory = memory;
        PABCSystem.PABCSystem.Assign(mine.mine.f, "file.dat");
        PABCSystem.PABCSystem.Reset(mine.mine.f);
        // Seeking to FileSize places the position after the last record, so Write appends to the
        // file instead of overwriting it.
        PABCSystem.PABCSystem.Seek(mine.mine.f, PABCSystem.PABCSystem.FileSize(mine.mine.f));
        PABCSystem.PABCSystem.Write(mine.mine.f, new object[] { p });
        PABCSystem.PABCSystem.CloseFile(mine.mine.f);
        // Clearing the boxes makes the form ready for the next record.
        maskedTextBox1.Text = "";
        maskedTextBox2.Text = "";
        maskedTextBox3.Text = "";
        maskedTextBox4.Text = "";
    }
    
    /// <summary>
    /// Shows again the main menu that opened this screen and closes this screen.
    /// </summary>
    internal void button2_Click(object sender, EventArgs e)
    {
        (Application.OpenForms.OfType<Unit1.Form1>().FirstOrDefault() ?? new Unit1.Form1()).Show();
        this.Close();
    }
    
    internal void InitializeComponent()
    {
        label1 = new Label();
        maskedTextBox1 = new MaskedTextBox();
        label2 = new Label();
        maskedTextBox2 = new MaskedTextBox();
        label3 = new Label();
        maskedTextBox3 = new MaskedTextBox();
        label4 = new Label();
        maskedTextBox4 = new MaskedTextBox();
        button1 = new Button();
        button2 = new Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        label1.Location = new System.Drawing.Point(13,12);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(154,23);
        label1.TabIndex = 0;
        label1.Text = "Введите название продукта";
        // 
        // maskedTextBox1
        // 
        maskedTextBox1.Location = new System.Drawing.Point(13,38);
        maskedTextBox1.Name = "maskedTextBox1";
        maskedTextBox1.Size = new System.Drawing.Size(154,20);
        maskedTextBox1.TabIndex = 1;
        maskedTextBox1.MaskInputRejected += this.maskedTextBox1_MaskInputRejected;
        // 
        // label2
        // 
        label2.Location = new System.Drawing.Point(13,70);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(154,23);
        label2.TabIndex = 2;
        label2.Text = "Введите дату выпуска";
        // 
        // maskedTextBox2
        // 
        maskedTextBox2.Location = new System.Drawing.Point(13,96);
        maskedTextBox2.Mask = "00/00/0000";
        maskedTextBox2.Name = "maskedTextBox2";
        maskedTextBox2.Size = new System.Drawing.Size(154,20);
        maskedTextBox2.TabIndex = 3;
        maskedTextBox2.ValidatingType = typeof(System.DateTime);
        // 
        // label3
        // 
        label3.Location = new System.Drawing.Point(13,131);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(154,23);
        label3.TabIndex = 4;
        label3.Text = "Введите разработчика";
        // 
        // maskedTextBox3
        // 
        maskedTextBox3.Location = new System.Drawing.Point(13,157);
        maskedTextBox3.Name = "maskedTextBox3";
        maskedTextBox3.Size = new System.Drawing.Size(154,20);
        maskedTextBox3.TabIndex = 5;
        // 
        // label4
        // 
        label4.Location = new System.Drawing.Point(13,192);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(154,23);
        label4.TabIndex = 6;
        label4.Text = "Введите ОЗУ в Гб";
        label4.Click += this.label4_Click;
        // 
        // maskedTextBox4
        // 
        maskedTextBox4.Location = new System.Drawing.Point(13,218);
        maskedTextBox4.Name = "maskedTextBox4";
        maskedTextBox4.Size = new System.Drawing.Size(154,20);
        maskedTextBox4.TabIndex = 7;
        // 
        // button1
        // 
        button1.Location = new System.Drawing.Point(13,258);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(119,45);
        button1.TabIndex = 8;
        button1.Text = "Ввод";
        button1.UseVisualStyleBackColor = true;
        button1.Click += this.button1_Click;
        // 
        // button2
        // 
        button2.Location = new System.Drawing.Point(157,258);
        button2.Name = "button2";
        button2.Size = new System.Drawing.Size(119,45);
        button2.TabIndex = 9;
        button2.Text = "Назад";
        button2.UseVisualStyleBackColor = true;
        button2.Click += this.button2_Click;
        // 
        // Form1
        // 
        this.ClientSize = new System.Drawing.Size(290,315);
        this.Controls.Add(button2);
        this.Controls.Add(button1);
        this.Controls.Add(maskedTextBox4);
        this.Controls.Add(label4);
        this.Controls.Add(maskedTextBox3);
        this.Controls.Add(label3);
        this.Controls.Add(maskedTextBox2);
        this.Controls.Add(label2);
        this.Controls.Add(maskedTextBox1);
        this.Controls.Add(label1);
        this.Name = "Form1";
        this.Text = "Добавление данных";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    
    public Form1() : 
            base()
    {
        this.Prepare();
        this.InitializeComponent();
    }
}
