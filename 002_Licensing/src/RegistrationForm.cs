using System;
using System.Windows.Forms;
using BrateNix.Licensing;
using BrateNix.Licensing.UI.Properties;

/// <summary>
/// Shows the developer name and key the serials manager was made with, and stores changed ones
/// in the user settings, used from the next start.
/// </summary>
public partial class RegistrationForm : Form
{
	public RegistrationForm(SerialsManager manager)
	{
		InitializeComponent();
		this.txtDeveloperName.Text = manager.DeveloperName;
		this.txtDeveloperKey.Text = manager.DeveloperKey;
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		Settings.Default.DeveloperName = this.txtDeveloperName.Text;
		Settings.Default.DeveloperKey = this.txtDeveloperKey.Text;
		Settings.Default.Save();
		this.Close();
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		this.Close();
	}
}
