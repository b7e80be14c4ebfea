partial class RegistrationForm
{
	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.lblDeveloperName = new System.Windows.Forms.Label();
		this.txtDeveloperName = new System.Windows.Forms.TextBox();
		this.lblDeveloperKey = new System.Windows.Forms.Label();
		this.txtDeveloperKey = new System.Windows.Forms.TextBox();
		this.btnSave = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// lblDeveloperName
		// 
		this.lblDeveloperName.AutoSize = true;
		this.lblDeveloperName.Location = new System.Drawing.Point(9, 12);
		this.lblDeveloperName.Name = "lblDeveloperName";
		this.lblDeveloperName.Text = "Registered name:";
		// 
		// txtDeveloperName
		// 
		this.txtDeveloperName.Location = new System.Drawing.Point(12, 32);
		this.txtDeveloperName.Name = "txtDeveloperName";
		this.txtDeveloperName.Size = new System.Drawing.Size(360, 20);
		this.txtDeveloperName.TabIndex = 0;
		// 
		// lblDeveloperKey
		// 
		this.lblDeveloperKey.AutoSize = true;
		this.lblDeveloperKey.Location = new System.Drawing.Point(9, 60);
		this.lblDeveloperKey.Name = "lblDeveloperKey";
		this.lblDeveloperKey.Text = "Registration key:";
		// 
		// txtDeveloperKey
		// 
		this.txtDeveloperKey.Location = new System.Drawing.Point(12, 80);
		this.txtDeveloperKey.Name = "txtDeveloperKey";
		this.txtDeveloperKey.Size = new System.Drawing.Size(360, 20);
		this.txtDeveloperKey.TabIndex = 1;
		// 
		// btnSave
		// 
		this.btnSave.Location = new System.Drawing.Point(216, 112);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new System.Drawing.Size(75, 23);
		this.btnSave.TabIndex = 2;
		this.btnSave.Text = "Save";
		this.btnSave.UseVisualStyleBackColor = true;
		this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Location = new System.Drawing.Point(297, 112);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 3;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// RegistrationForm
		// 
		this.AcceptButton = this.btnSave;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(384, 147);
		this.Controls.Add(this.lblDeveloperName);
		this.Controls.Add(this.txtDeveloperName);
		this.Controls.Add(this.lblDeveloperKey);
		this.Controls.Add(this.txtDeveloperKey);
		this.Controls.Add(this.btnSave);
		this.Controls.Add(this.btnCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "RegistrationForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Registered users";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	#region Data Members
	private System.Windows.Forms.Label lblDeveloperName;
	private System.Windows.Forms.TextBox txtDeveloperName;
	private System.Windows.Forms.Label lblDeveloperKey;
	private System.Windows.Forms.TextBox txtDeveloperKey;
	private System.Windows.Forms.Button btnSave;
	private System.Windows.Forms.Button btnCancel;
	#endregion // Data Members
}
