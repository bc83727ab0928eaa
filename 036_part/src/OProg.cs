/*
 * Windows Forms window whose click handler hides it instead of closing it.
 */
using System;
using System.Windows.Forms;

public partial class OProg : Form {
	public OProg() => InitializeComponent();
	protected override void Dispose(bool disposing) => base.Dispose(disposing);
	/// <summary>
	/// Setting Visible to false keeps the form undisposed, so it can be shown again.
	/// </summary>
	void tlačítko_Click(object sender, EventArgs e) => Visible = false;
}
