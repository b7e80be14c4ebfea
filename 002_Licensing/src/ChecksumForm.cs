/*
 * Lets the user pick a file and shows its MD5 hash as lowercase hex; a failure while reading is
 * reported in an error box.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BrateNix.Licensing.UI.Properties;

/// <summary>
/// Shows the MD5 checksum of a file's bytes as hex.
/// </summary>
public partial class ChecksumForm : Form
{
	public ChecksumForm()
	{
		InitializeComponent();
	}

	private void btnBrowse_Click(object sender, EventArgs e)
	{
		OpenFileDialog ofd = new OpenFileDialog();
		ofd.CheckFileExists = true;
		if (ofd.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		try
		{
			// Set before hashing, so after a failure the file box shows the new file while the
			// checksum box keeps its earlier value.
			this.txtFile.Text = ofd.FileName;
			StringBuilder hex = new StringBuilder();
			using (MD5 md5 = MD5.Create())
			using (FileStream stream = File.OpenRead(ofd.FileName))
			{
				foreach (byte b in md5.ComputeHash(stream))
				{
					// Two lowercase hex digits per byte, so the 16-byte MD5 hash becomes 32
					// characters.
					hex.Append(b.ToString("x2"));
				}
			}
			this.txtChecksum.Text = hex.ToString();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, Resources.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
