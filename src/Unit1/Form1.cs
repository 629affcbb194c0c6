/*
 * Main menu with four buttons: three each open a new screen from another unit and hide this menu,
 * and the fourth ends the program.
 */
using System;
using System.Windows.Forms;
using Unit2;

namespace Unit1;

public class Form1 : Form
{
    internal Button button1;
    
    internal Button button2;
    
    internal Button button3;
    
    internal Button button4;
    
    public void Prepare() { }
    
    internal void button1_Click(object sender, EventArgs e)
    {
        new Unit2.Form1().Show();
        // Hiding instead of closing keeps this menu in Application.OpenForms, where the add
        // screen's Back button finds it and shows it again.
        this.Hide();
    }
    
    internal void button2_Click(object sender, EventArgs e)
    {
        new Unit3.Form1().Show();
        this.Hide();
    }
    
    internal void button3_Click(object sender, EventArgs e)
    {
        new Unit4.Form1().Show();
        this.Hide();
    }
    
    /// <summary>
    /// Exit ends the program, also from a menu that a screen's Back opened while the first one is
    /// only hidden.
    /// </summary>
    internal void button4_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }
    
    internal void InitializeComponent()
    {
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        button4 = new Button();
        this.SuspendLayout();
        // 
        // button1
        // 
        button1.Location = new System.Drawing.Point(51,26);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(196,54);
        button1.TabIndex = 0;
        button1.Text = "Добавить данные";
        button1.UseVisualStyleBackColor = true;
        button1.Click += this.button1_Click;
        // 
        // button2
        // 
        button2.Location = new System.Drawing.Point(51,112);
        button2.Name = "button2";
        button2.Size = new System.Drawing.Size(196,54);
        button2.TabIndex = 1;
        button2.Text = "Удалить данные";
        button2.UseVisualStyleBackColor = true;
        button2.Click += this.button2_Click;
        // 
        // button3
        // 
        button3.Location = new System.Drawing.Point(51,201);
        button3.Name = "button3";
        button3.Size = new System.Drawing.Size(196,54);
        button3.TabIndex = 2;
        button3.Text = "Показать данные";
        button3.UseVisualStyleBackColor = true;
        button3.Click += this.button3_Click;
        // 
        // button4
        // 
        button4.Location = new System.Drawing.Point(51,291);
        button4.Name = "button4";
        button4.Size = new System.Drawing.Size(196,54);
        button4.TabIndex = 3;
        button4.Text = "Выход";
        button4.UseVisualStyleBackColor = true;
        button4.Click += this.button4_Click;
        // 
        // Form1
        // 
        this.ClientSize = new System.Drawing.Size(308,377);
        this.Controls.Add(button4);
        this.Controls.Add(button3);
        this.Controls.Add(button2);
        this.Controls.Add(button1);
        this.Name = "Form1";
        this.Text = "Главное меню";
        this.ResumeLayout(false);
    }
    
    public Form1() : 
            base()
    {
        this.Prepare();
        // Runs after Prepare and creates the buttons and hooks up their Click handlers.
        this.InitializeComponent();
    }
}
