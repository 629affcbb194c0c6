using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PABCSystem;
using mine;
using Unit1;
using Unit3;
using Unit5;
using Unit6;
using Unit8;

namespace Unit4
{
    partial class Form1
	{
		internal void InitializeComponent()
		{
			dataGridView1 = new DataGridView();
			Column1 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column5 = new DataGridViewTextBoxColumn();
			button1 = new Button();
			button2 = new Button();
			button3 = new Button();
			label1 = new Label();
			button4 = new Button();
			button5 = new Button();
			button6 = new Button();

			((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
			SuspendLayout();
			// 
			// dataGridView1
			// 
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5});
			dataGridView1.Location = new System.Drawing.Point(12, 12);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.Size = new System.Drawing.Size(577, 419);
			dataGridView1.TabIndex = 0;
			// 
			// Column1
			// 
			Column1.HeaderText = "Номер";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Width = 70;
			// 
			// Column2
			// 
			Column2.HeaderText = "Название продукта";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.Width = 143;
			// 
			// Column3
			// 
			Column3.HeaderText = "Дата выпуска";
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			// 
			// Column4
			// 
			Column4.HeaderText = "Разработчик";
			Column4.Name = "Column4";
			Column4.ReadOnly = true;
			Column4.Width = 143;
			// 
			// Column5
			// 
			Column5.HeaderText = "Требуемая ОЗУ в Гб";
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(649, 387);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(112, 44);
			button1.TabIndex = 1;
			button1.Text = "Назад";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			// 
			// button2
			// 
			button2.Location = new System.Drawing.Point(792, 387);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(112, 44);
			button2.TabIndex = 14;
			button2.Text = "Сброс";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			// 
			// button3
			// 
			button3.Location = new System.Drawing.Point(688, 108);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(171, 44);
			button3.TabIndex = 23;
			button3.Text = "Поиск по ОЗУ";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new System.EventHandler(button3_Click);
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(688, 82);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(171, 23);
			label1.TabIndex = 24;
			label1.Text = "Команды";
			label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// button4
			// 
			button4.Location = new System.Drawing.Point(688, 158);
			button4.Name = "button4";
			button4.Size = new System.Drawing.Size(171, 44);
			button4.TabIndex = 25;
			button4.Text = "Поиск продуктов разработчика за промежуток";
			button4.UseVisualStyleBackColor = true;
			button4.Click += new System.EventHandler(button4_Click);
			// 
			// button5
			// 
			button5.Location = new System.Drawing.Point(688, 208);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(171, 44);
			button5.TabIndex = 26;
			button5.Text = "Показать самые требовательные программы";
			button5.UseVisualStyleBackColor = true;
			button5.Click += new System.EventHandler(button5_Click);
			// 
			// button6
			// 
			button6.Location = new System.Drawing.Point(688, 258);
			button6.Name = "button6";
			button6.Size = new System.Drawing.Size(171, 44);
			button6.TabIndex = 27;
			button6.Text = "Построить график";
			button6.UseVisualStyleBackColor = true;
			button6.Click += new System.EventHandler(button6_Click);
			// 
			// Form1
			// 
			ClientSize = new System.Drawing.Size(940, 447);
			Controls.Add(button6);
			Controls.Add(button5);
			Controls.Add(button4);
			Controls.Add(label1);
			Controls.Add(button3);
			Controls.Add(button2);
			Controls.Add(button1);
			Controls.Add(dataGridView1);
			Name = "Form1";
			Text = "Показать данные";
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
			ResumeLayout(false);
		}
	}
}
