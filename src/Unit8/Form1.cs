/*
 * Draws a bar chart of product releases per year into a bitmap shown by pictureBox1. The
 * constructor builds the controls, stores the product count in Unit8.n and calls make_function at
 * once, so the chart is drawn as the form is created. make_function draws a dashed scale labelled
 * 0 to 20 every 24 px above a baseline 20 px from the bottom. It then finds the earliest and
 * latest release year among the first n products and draws one blue bar per year in that range, 24
 * px high per unit returned by Unit8.count. pen1, p, bmp and graph are reassigned on every call,
 * while brush1 and myFont are used as they are.
 */
namespace Unit8
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using static Unit8_implementation______.Unit8_implementation______;
  
  public class Form1 : Form
  {
  
    public void PrepareChartForm()
    {
    }
    
    internal void label1_Click(object sender, EventArgs e)
    {
    }
    
    internal void label2_Click(object sender, EventArgs e)
    {
    }
    
    internal PictureBox pictureBox1;
    
    internal Label label1;
    
    internal Label label2;
    
    internal void InitializeComponent()
    {
      this.pictureBox1 = new PictureBox();
      this.label1 = new Label();
      this.label2 = new Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Location = new Point(12, 27);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(838, 509);
      this.pictureBox1.TabIndex = 1;
      this.pictureBox1.TabStop = false;
      // 
      // label1
      // 
      this.label1.Location = new Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new Size(196, 15);
      this.label1.TabIndex = 2;
      this.label1.Text = "Количество выпущенных продуктов";
      this.label1.TextAlign = ContentAlignment.BottomLeft;
      this.label1.Click += new EventHandler(this.label1_Click);
      // 
      // label2
      // 
      this.label2.Location = new Point(801, 539);
      this.label2.Name = "label2";
      this.label2.Size = new Size(49, 16);
      this.label2.TabIndex = 3;
      this.label2.Text = "Год";
      this.label2.TextAlign = ContentAlignment.TopRight;
      this.label2.Click += new EventHandler(this.label2_Click);
      // 
      // Form1
      // 
      this.ClientSize = new Size(862, 558);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.pictureBox1);
      this.Name = "Form1";
      this.Text = "График изменения количества выпущенных программ по годам";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
    }
    
    public void make_function()
    {
      pen1 = new Pen(Color.Black);
      // p starts on the baseline. Each pass writes label i 7 px above p.Y, then moves up 24 px and
      // draws a dashed line there. With the designer height of 509, label i sits at level 489 -
      // 24·i: 489 for 0 and 9 for 20.
      p = new Point(0, (pictureBox1.Height - 20));
      bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
      graph = Graphics.FromImage(bmp);
      pictureBox1.Image = bmp;
      int i = 0;
      pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
      while (true)
      {
        if (i > 20)
        {
          break;
        }
        graph.DrawString(PABCSystem.PABCSystem.IntToStr(i), myFont, brush1, p.X, (p.Y - 7));
        i++;
        p.Y = (p.Y - 24);
        graph.DrawLine(pen1, 20, p.Y, pictureBox1.Width, p.Y);
      }
      pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      // The solid axes are a vertical line at x 20 and a horizontal line on the baseline, level
      // with label 0.
      graph.DrawLine(pen1, 20, (pictureBox1.Height - 20), 20, 0);
      graph.DrawLine(pen1, 20, (pictureBox1.Height - 20), pictureBox1.Width, (pictureBox1.Height - 20));
      // Element 0 is read before n is checked, so the product array needs at least one element.
      int firstYear = mine.mine.products.NullBasedArray[0].Get_release_date().year;
      int lastYear = mine.mine.products.NullBasedArray[0].Get_release_date().year;
      int ticks;
      i = 1;
      if (!(i > Unit8.n))
      {
        // The loop ends up with firstYear as the earliest release year and lastYear as the latest
        // among the first n products.
        while (true)
        {
          if (mine.mine.products.NullBasedArray[i - 1].Get_release_date().year < firstYear)
            firstYear = mine.mine.products.NullBasedArray[i - 1].Get_release_date().year;
          if (mine.mine.products.NullBasedArray[i - 1].Get_release_date().year > lastYear)
            lastYear = mine.mine.products.NullBasedArray[i - 1].Get_release_date().year;
          if (!(i < Unit8.n))
          {
            break;
          }
          i++;
        }
      }
      // When every year is equal there is no span of years to chart, so no bars are drawn.
      if (lastYear == firstYear)
        MessageBox.Show("Одинаковые данные!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      else
      {
        // Horizontal distance between bars, one slot a year so that the last bar stays in the
        // picture. For a width of 838 and years 2000..2010 this is Round(76.2) - 15 = 61 px.
        ticks = PABCSystem.PABCSystem.Round((pictureBox1.Width / (double)(lastYear - firstYear + 1))) - 15;
        // Bars stand on p.Y - 5, which is Height - 20, the baseline. They rise 24 px per counted
        // product, the same step as the scale, so a year with a count of 3 reaches the level of
        // label 3. Each bar is 30 px wide and starts at x 45 for the first year. Year numbers are
        // drawn at p, just below the baseline.
        p = new Point(45, pictureBox1.Height - 15);
        pen1.Color = Color.Blue;
        i = firstYear;
        if (!(i > lastYear))
        {
          while (true)
          {
            
            // The same brush fills the bar in blue and writes the year in black, so its colour is
            // switched on every pass.
            brush1.Color = Color.Blue;
            graph.DrawRectangle(pen1, p.X, ((p.Y - 5) - (24 * Unit8.count(i))), 30, 24 * Unit8.count(i));
            graph.FillRectangle(brush1, p.X, ((p.Y - 5) - (24 * Unit8.count(i))), 30, 24 * Unit8.count(i));
            brush1.Color = Color.Black;
            graph.DrawString(PABCSystem.PABCSystem.IntToStr(i), myFont, brush1, p);
            // After each year the next bar shifts ticks px to the right.
            p.X += ticks;
            if (!(i < lastYear))
            {
              break;
            }
            i++;
          }
        }
      }
    }
    
    public Form1(int num)
    {
      PrepareChartForm();
      this.InitializeComponent();
      // InitializeComponent must run first so that pictureBox1 exists with its size. Unit8.n must
      // be set before make_function reads it to find the year range.
      Unit8.n = num;
      this.make_function();
    }
    
    protected internal Form1()
    {
      PrepareChartForm();
    }

  }
}
