partial class ChecksumForm
{
	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.lblFile = new System.Windows.Forms.Label();
		this.txtFile = new System.Windows.Forms.TextBox();
		this.btnBrowse = new System.Windows.Forms.Button();
		this.lblChecksum = new System.Windows.Forms.Label();
		this.txtChecksum = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		// 
		// lblFile
		// 
		this.lblFile.AutoSize = true;
		this.lblFile.Location = new System.Drawing.Point(9, 12);
		this.lblFile.Name = "lblFile";
		this.lblFile.Text = "File:";
		// 
		// txtFile
		// 
		this.txtFile.Location = new System.Drawing.Point(12, 32);
		this.txtFile.Name = "txtFile";
		this.txtFile.ReadOnly = true;
		this.txtFile.Size = new System.Drawing.Size(279, 20);
		this.txtFile.TabIndex = 0;
		// 
		// btnBrowse
		// 
		this.btnBrowse.Location = new System.Drawing.Point(297, 30);
		this.btnBrowse.Name = "btnBrowse";
		this.btnBrowse.Size = new System.Drawing.Size(75, 23);
		this.btnBrowse.TabIndex = 1;
		this.btnBrowse.Text = "Browse...";
		this.btnBrowse.UseVisualStyleBackColor = true;
		this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
		// 
		// lblChecksum
		// 
		this.lblChecksum.AutoSize = true;
		this.lblChecksum.Location = new System.Drawing.Point(9, 60);
		this.lblChecksum.Name = "lblChecksum";
		this.lblChecksum.Text = "MD5 checksum:";
		// 
		// txtChecksum
		// 
		this.txtChecksum.Location = new System.Drawing.Point(12, 80);
		this.txtChecksum.Name = "txtChecksum";
		this.txtChecksum.ReadOnly = true;
		this.txtChecksum.Size = new System.Drawing.Size(360, 20);
		this.txtChecksum.TabIndex = 2;
		// 
		// ChecksumForm
		// 
		this.ClientSize = new System.Drawing.Size(384, 115);
		this.Controls.Add(this.lblFile);
		this.Controls.Add(this.txtFile);
		this.Controls.Add(this.btnBrowse);
		this.Controls.Add(this.lblChecksum);
		this.Controls.Add(this.txtChecksum);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ChecksumForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Checksum";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	#region Data Members
	private System.Windows.Forms.Label lblFile;
	private System.Windows.Forms.TextBox txtFile;
	private System.Windows.Forms.Button btnBrowse;
	private System.Windows.Forms.Label lblChecksum;
	private System.Windows.Forms.TextBox txtChecksum;
	#endregion // Data Members
}
