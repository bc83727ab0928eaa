using System;
using System.Drawing;
using System.Windows.Forms;

partial class OProg
{
    Button tlačítko;

    void InitializeComponent()
    {
        tlačítko = new Button();
        SuspendLayout();
        tlačítko.Location = new Point(118, 192);
        tlačítko.Size = new Size(160, 50);
        tlačítko.Text = "OK";
        tlačítko.Click += new EventHandler(tlačítko_Click);

        ClientSize = new Size(392, 273);
        StartPosition = FormStartPosition.CenterScreen;
        Text = "O programu";
        Controls.Add(tlačítko);
        ResumeLayout(false);
    }
}
