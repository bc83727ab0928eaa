/*
 * Shows a centered window with one button; clicking the button closes the form, which ends the
 * message loop that Main starts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public class Vokno : Form
{
    Button tlačítko;

    public Vokno()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while sizes are set, and ResumeLayout(false) resumes it without forcing
    /// an immediate layout pass.
    /// </summary>
    void InitializeComponent()
    {
        tlačítko = new Button();
        SuspendLayout();
        tlačítko.Location = new Point(118, 192);
        tlačítko.Size = new Size(160, 50);
        tlačítko.Text = "Šmytec";
        tlačítko.Click += new EventHandler(tlačítko_Click);

        ClientSize = new Size(392, 273);
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Okno s tlačítkem";
        Controls.Add(tlačítko);
        ResumeLayout(false);
    }

    void tlačítko_Click(object sender, EventArgs e)
    {
        Close();
    }
}

class Program
{
    static void Main()
    {
        Application.Run(new Vokno());
    }
}
