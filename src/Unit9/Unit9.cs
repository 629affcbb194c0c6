/*
 * Asks for a city name and reports how many entries in mine.mine.cities carry exactly that name.
 * The click handler reads the static Unit9.CityCount, which the int constructor sets before the
 * controls are built. It scans indices 1 through CityCount twice. The first pass stops at the
 * first match and decides between an error box and the result. The second pass counts every match.
 */
using System;
using System.Windows.Forms;
using PABCSystem;
using mine;

namespace Unit9
{
	public class Form1 : Form
    {
        public void SetupDefaults()
        {
        }
		internal void button1_Click(object sender, EventArgs e)
        {
            string s;
            int k = 0;
            int i;
            bool found = false;
            string text;
            // With an empty box the click does nothing and shows no message.
            if (maskedTextBox1.Text != "")
            {
                s = maskedTextBox1.Text;
                // Indices run from 1 to CityCount inclusive, so the entries are read one-based.
                for (i = 1; i <= Unit9.CityCount; i++)
                    if (s == mine.mine.cities[i].Get_name())
                    {
                        found = true;
                        break;
                    }
                if (!found)
                    MessageBox.Show("Данные не найдены", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // Each matching entry adds one, so a name stored three times yields k = 3.
                    for (i = 1; i <= Unit9.CityCount; i++)
                    {
                        if (s == mine.mine.cities[i].Get_name())
                            k += 1;
                    }
                    text = "Количество проведенных переписей населения в городе " + s + " равно: " + 
                    PABCSystem.PABCSystem.IntToStr(k);
                    MessageBox.Show(text, "Информация",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
		internal void InitializeComponent()
		{
			button1 = new Button();
			maskedTextBox1 = new MaskedTextBox();
			label1 = new Label();
			SuspendLayout();
			// button1
			button1.Location = new System.Drawing.Point(115, 104);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(112, 44);
			button1.TabIndex = 21;
			button1.Text = "Ввод";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(this.button1_Click);
			// maskedTextBox1
			maskedTextBox1.Location = new System.Drawing.Point(88, 54);
			maskedTextBox1.Name = "maskedTextBox1";
			maskedTextBox1.Size = new System.Drawing.Size(171, 20);
			maskedTextBox1.TabIndex = 20;
			// label1
			label1.Location = new System.Drawing.Point(88, 28);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(171, 23);
			label1.TabIndex = 19;
			label1.Text = "Введите название города";
			// Form1
			ClientSize = new System.Drawing.Size(349, 198);
			Controls.Add(button1);
			Controls.Add(maskedTextBox1);
			Controls.Add(label1);
			Name = "Form1";
			Text = "Количество переписи населения";
			ResumeLayout(false);
			PerformLayout();
		}
		public Form1(int num)
        {
            SetupDefaults();
            // CityCount is static and shared by every form, and button1_Click reads it on each
            // click.
            Unit9.CityCount = num;
            InitializeComponent();
		}
        protected internal Form1()
        {
            SetupDefaults();
        }
        internal Button button1;
		internal MaskedTextBox maskedTextBox1;
		internal Label label1;
	}
    [OMIAttribute]
    public class Unit9
    {
        public static int CityCount;
    }
    
}

namespace Unit9_implementation______
{
    [UnitNameAttribute("Unit9")]
    public class Unit9_implementation______
    {
    }
}
