using System.Drawing;
using System.Windows.Forms;

public class Vokno : Form
{
    private Button tlačítko;
    
    public Vokno()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates the button and sizes the window, suspending layout so adding the control causes no
    /// repeated layout passes.
    /// </summary>
    private void InitializeComponent()
    {
        this.tlačítko = new Button();
        this.SuspendLayout();
        // 
        // tlačítko
        // 
        this.tlačítko.Location = new Point(118, 192);
        this.tlačítko.Size = new Size(160, 50);
        this.tlačítko.Text = "Šmytec";
        // 
        // Vokno
        // 
        this.ClientSize = new Size(392, 273);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Okno s tlačítkem";
        this.Controls.Add(this.tlačítko);        
        this.ResumeLayout(false);

    }
}

class Program
{
    static void Main()
    {
      // Blocks in the message loop until this window closes, then the program ends.
      Application.Run(new Vokno());
    }
}
