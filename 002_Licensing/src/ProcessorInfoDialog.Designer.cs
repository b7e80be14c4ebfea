partial class ProcessorInfoDialog
{
	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.lblProcessorID = new System.Windows.Forms.Label();
		this.txtProcessorID = new System.Windows.Forms.TextBox();
		this.btnClose = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// lblProcessorID
		// 
		this.lblProcessorID.AutoSize = true;
		this.lblProcessorID.Location = new System.Drawing.Point(9, 12);
		this.lblProcessorID.Name = "lblProcessorID";
		this.lblProcessorID.Text = "Processor ID:";
		// 
		// txtProcessorID
		// 
		this.txtProcessorID.Location = new System.Drawing.Point(12, 32);
		this.txtProcessorID.Name = "txtProcessorID";
		this.txtProcessorID.ReadOnly = true;
		this.txtProcessorID.Size = new System.Drawing.Size(360, 20);
		this.txtProcessorID.TabIndex = 0;
		// 
		// btnClose
		// 
		this.btnClose.Location = new System.Drawing.Point(297, 62);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(75, 23);
		this.btnClose.TabIndex = 1;
		this.btnClose.Text = "Close";
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// ProcessorInfoDialog
		// 
		this.AcceptButton = this.btnClose;
		this.ClientSize = new System.Drawing.Size(384, 97);
		this.Controls.Add(this.lblProcessorID);
		this.Controls.Add(this.txtProcessorID);
		this.Controls.Add(this.btnClose);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ProcessorInfoDialog";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Machine validation serial";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	#region Data Members
	private System.Windows.Forms.Label lblProcessorID;
	private System.Windows.Forms.TextBox txtProcessorID;
	private System.Windows.Forms.Button btnClose;
	#endregion // Data Members
}
