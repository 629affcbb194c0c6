using System;
using System.Drawing;
using System.Windows.Forms;
using PABCSystem;
using mine;
using Unit1;

namespace Unit3
{
    partial class Form1
	{
		internal void InitializeComponent()
		{
			button2 = new Button();
			button1 = new Button();
			maskedTextBox4 = new MaskedTextBox();
			label4 = new Label();
			maskedTextBox3 = new MaskedTextBox();
			label3 = new Label();
			maskedTextBox2 = new MaskedTextBox();
			label2 = new Label();
			maskedTextBox1 = new MaskedTextBox();
			label1 = new Label();
			button3 = new Button();

			SuspendLayout();
			// 
			// button2
			// 
			button2.Location = new System.Drawing.Point(262, 261);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(119, 45);
			button2.TabIndex = 19;
			button2.Text = "Назад";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(12, 261);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(119, 45);
			button1.TabIndex = 18;
			button1.Text = "Удалить";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			// 
			// maskedTextBox4
			// 
			maskedTextBox4.Location = new System.Drawing.Point(12, 221);
			maskedTextBox4.Name = "maskedTextBox4";
			maskedTextBox4.Size = new System.Drawing.Size(154, 20);
			maskedTextBox4.TabIndex = 17;
			// 
			// label4
			// 
			label4.Location = new System.Drawing.Point(12, 195);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(154, 23);
			label4.TabIndex = 16;
			label4.Text = "Введите ОЗУ в Гб";
			label4.Click += new System.EventHandler(label4_Click);
			// 
			// maskedTextBox3
			// 
			maskedTextBox3.Location = new System.Drawing.Point(12, 160);
			maskedTextBox3.Name = "maskedTextBox3";
			maskedTextBox3.Size = new System.Drawing.Size(154, 20);
			maskedTextBox3.TabIndex = 15;
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(12, 134);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(154, 23);
			label3.TabIndex = 14;
			label3.Text = "Введите разработчика";
			// 
			// maskedTextBox2
			// 
			maskedTextBox2.Location = new System.Drawing.Point(12, 99);
			maskedTextBox2.Mask = "00/00/0000";
			maskedTextBox2.Name = "maskedTextBox2";
			maskedTextBox2.Size = new System.Drawing.Size(154, 20);
			maskedTextBox2.TabIndex = 13;
			maskedTextBox2.ValidatingType = typeof(System.DateTime);
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(12, 73);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(154, 23);
			label2.TabIndex = 12;
			label2.Text = "Введите дату выпуска";
			// 
			// maskedTextBox1
			// 
			maskedTextBox1.Location = new System.Drawing.Point(12, 41);
			maskedTextBox1.Name = "maskedTextBox1";
			maskedTextBox1.Size = new System.Drawing.Size(154, 20);
			maskedTextBox1.TabIndex = 11;
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(12, 15);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(154, 23);
			label1.TabIndex = 10;
			label1.Text = "Введите название продукта";
			// 
			// button3
			// 
			button3.Location = new System.Drawing.Point(137, 261);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(119, 45);
			button3.TabIndex = 20;
			button3.Text = "Удалить все";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new System.EventHandler(button3_Click);
			// 
			// Form1
			// 
			ClientSize = new System.Drawing.Size(393, 325);
			Controls.Add(button3);
			Controls.Add(button2);
			Controls.Add(button1);
			Controls.Add(maskedTextBox4);
			Controls.Add(label4);
			Controls.Add(maskedTextBox3);
			Controls.Add(label3);
			Controls.Add(maskedTextBox2);
			Controls.Add(label2);
			Controls.Add(maskedTextBox1);
			Controls.Add(label1);
			Name = "Form1";
			Text = "Удаление данных";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
