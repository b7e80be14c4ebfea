using System.ComponentModel;
using System.Windows.Forms;
using BrateNix.Licensing.UI.Properties;

partial class MainForm
{
	private IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
		this.lblPrivateKey = new System.Windows.Forms.Label();
		this.lblPublicKey = new System.Windows.Forms.Label();
		this.btnCreatePrivatePublicKeys = new System.Windows.Forms.Button();
		this.gbCreateKeys = new System.Windows.Forms.GroupBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtPrivateKey = new System.Windows.Forms.TextBox();
        this.txtPublicKey = new System.Windows.Forms.TextBox();
        this.gbOptions = new System.Windows.Forms.GroupBox();
        this.btnCreateSerials = new System.Windows.Forms.Button();
        this.btnClearGeneratedSerials = new System.Windows.Forms.Button();
        this.chkExpires = new System.Windows.Forms.CheckBox();
        this.dtpExpirationDate = new System.Windows.Forms.DateTimePicker();
        this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
        this.lblMnCharsPerLine = new System.Windows.Forms.Label();
        this.lblRecommended = new System.Windows.Forms.Label();
        this.nudNumberOfCharsPerLine = new System.Windows.Forms.NumericUpDown();
        this.txtProductInfo = new System.Windows.Forms.TextBox();
        this.lblInfo = new System.Windows.Forms.Label();
        this.lblStartID = new System.Windows.Forms.Label();
        this.nudStartID = new System.Windows.Forms.NumericUpDown();
        this.lblSerialToGenerate = new System.Windows.Forms.Label();
        this.nudSerialsToGenerate = new System.Windows.Forms.NumericUpDown();
        this.txtSerials = new System.Windows.Forms.TextBox();
        this.lblSerials = new System.Windows.Forms.Label();
        this.gbValidate = new System.Windows.Forms.GroupBox();
        this.txtExpirationDate = new System.Windows.Forms.TextBox();
        this.lblSerialExpirationDate = new System.Windows.Forms.Label();
        this.txtUserData = new System.Windows.Forms.TextBox();
        this.lblSerialUserData = new System.Windows.Forms.Label();
        this.txtID = new System.Windows.Forms.TextBox();
        this.lblSerialID = new System.Windows.Forms.Label();
        this.btnValidateSerialLicenseData = new System.Windows.Forms.Button();
        this.txtSerialToValidate = new System.Windows.Forms.TextBox();
        this.lblSerialToValidateCaption = new System.Windows.Forms.Label();
        this.ttLicenses = new System.Windows.Forms.MenuStrip();
        this.tsiFile = new System.Windows.Forms.ToolStripMenuItem();
        this.miNew = new System.Windows.Forms.ToolStripMenuItem();
        this.miSaveProject = new System.Windows.Forms.ToolStripMenuItem();
        this.miSaveProjectAs = new System.Windows.Forms.ToolStripMenuItem();
        this.miOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.tssLine1 = new System.Windows.Forms.ToolStripSeparator();
        this.miSaveGeneratedSerialsToFile = new System.Windows.Forms.ToolStripMenuItem();
        this.tssLine2 = new System.Windows.Forms.ToolStripSeparator();
        this.miExit = new System.Windows.Forms.ToolStripMenuItem();
        this.tsiHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.miViewHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.miViewCodeExamples = new System.Windows.Forms.ToolStripMenuItem();
        this.miVisitWebsite = new System.Windows.Forms.ToolStripMenuItem();
        this.tssLine3 = new System.Windows.Forms.ToolStripSeparator();
        this.tisRegisteredUsers = new System.Windows.Forms.ToolStripMenuItem();
        this.miViewMachineProccessorValidationSerial = new System.Windows.Forms.ToolStripMenuItem();
        this.tsiTools = new System.Windows.Forms.ToolStripMenuItem();
        this.miChecksum = new System.Windows.Forms.ToolStripMenuItem();
        this.gbCreateKeys.SuspendLayout();
        this.gbOptions.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfCharsPerLine)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudStartID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudSerialsToGenerate)).BeginInit();
        this.gbValidate.SuspendLayout();
        this.ttLicenses.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblPrivateKey
        // 
        this.lblPrivateKey.AutoSize = true;
        this.lblPrivateKey.Location = new System.Drawing.Point(6, 16);
        this.lblPrivateKey.Name = "lblPrivateKey";
        this.lblPrivateKey.Size = new System.Drawing.Size(61, 13);
        this.lblPrivateKey.TabIndex = 0;
        this.lblPrivateKey.Text = "Private key";
        // 
        // lblPublicKey
        // 
        this.lblPublicKey.AutoSize = true;
        this.lblPublicKey.Location = new System.Drawing.Point(6, 60);
        this.lblPublicKey.Name = "lblPublicKey";
        this.lblPublicKey.Size = new System.Drawing.Size(57, 13);
        this.lblPublicKey.TabIndex = 2;
        this.lblPublicKey.Text = "Public key";
        // 
        // btnCreatePrivatePublicKeys
        // 
        this.btnCreatePrivatePublicKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCreatePrivatePublicKeys.Location = new System.Drawing.Point(529, 105);
        this.btnCreatePrivatePublicKeys.Name = "btnCreatePrivatePublicKeys";
        this.btnCreatePrivatePublicKeys.Size = new System.Drawing.Size(123, 23);
        this.btnCreatePrivatePublicKeys.TabIndex = 2;
        this.btnCreatePrivatePublicKeys.Text = "Create...";
        this.btnCreatePrivatePublicKeys.UseVisualStyleBackColor = true;
        this.btnCreatePrivatePublicKeys.Click += new System.EventHandler(this.btnCreatePrivatePublicKeys_Click);
        // 
        // gbCreateKeys
        // 
        this.gbCreateKeys.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbCreateKeys.Controls.Add(this.label1);
        this.gbCreateKeys.Controls.Add(this.btnCreatePrivatePublicKeys);
        this.gbCreateKeys.Controls.Add(this.txtPrivateKey);
        this.gbCreateKeys.Controls.Add(this.txtPublicKey);
        this.gbCreateKeys.Controls.Add(this.lblPrivateKey);
        this.gbCreateKeys.Controls.Add(this.lblPublicKey);
        this.gbCreateKeys.Location = new System.Drawing.Point(2, 27);
        this.gbCreateKeys.Name = "gbCreateKeys";
        this.gbCreateKeys.Size = new System.Drawing.Size(658, 137);
        this.gbCreateKeys.TabIndex = 0;
        this.gbCreateKeys.TabStop = false;
        this.gbCreateKeys.Text = "Step 1. Create private and public keys";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(19, 108);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(251, 13);
        this.label1.TabIndex = 5;
        this.label1.Text = "IMPORTANT: NEVER USE THE DEFAULT PRIVATE AND PUBLIC KEYS! You can be hacked.";
        // 
        // txtPrivateKey
        // 
        this.txtPrivateKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPrivateKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.txtPrivateKey.Location = new System.Drawing.Point(6, 35);
        this.txtPrivateKey.Name = "txtPrivateKey";
        this.txtPrivateKey.Size = new System.Drawing.Size(646, 19);
        this.txtPrivateKey.TabIndex = 0;
        // 
        // txtPublicKey
        // 
        this.txtPublicKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPublicKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.txtPublicKey.Location = new System.Drawing.Point(6, 80);
        this.txtPublicKey.Name = "txtPublicKey";
        this.txtPublicKey.Size = new System.Drawing.Size(646, 19);
        this.txtPublicKey.TabIndex = 1;
        // 
        // gbOptions
        // 
        this.gbOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbOptions.Controls.Add(this.btnCreateSerials);
        this.gbOptions.Controls.Add(this.btnClearGeneratedSerials);
        this.gbOptions.Controls.Add(this.chkExpires);
        this.gbOptions.Controls.Add(this.dtpExpirationDate);
        this.gbOptions.Controls.Add(this.helpLinkLabel);
        this.gbOptions.Controls.Add(this.lblMnCharsPerLine);
        this.gbOptions.Controls.Add(this.lblRecommended);
        this.gbOptions.Controls.Add(this.nudNumberOfCharsPerLine);
        this.gbOptions.Controls.Add(this.txtProductInfo);
        this.gbOptions.Controls.Add(this.lblInfo);
        this.gbOptions.Controls.Add(this.lblStartID);
        this.gbOptions.Controls.Add(this.nudStartID);
        this.gbOptions.Controls.Add(this.lblSerialToGenerate);
        this.gbOptions.Controls.Add(this.nudSerialsToGenerate);
        this.gbOptions.Controls.Add(this.txtSerials);
        this.gbOptions.Controls.Add(this.lblSerials);
        this.gbOptions.Location = new System.Drawing.Point(2, 170);
        this.gbOptions.Name = "gbOptions";
        this.gbOptions.Size = new System.Drawing.Size(658, 229);
        this.gbOptions.TabIndex = 1;
        this.gbOptions.TabStop = false;
        this.gbOptions.Text = "Step 2. Setup options and create serial numbers";
        // 
        // btnCreateSerials
        // 
        this.btnCreateSerials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCreateSerials.Location = new System.Drawing.Point(529, 27);
        this.btnCreateSerials.Name = "btnCreateSerials";
        this.btnCreateSerials.Size = new System.Drawing.Size(123, 23);
        this.btnCreateSerials.TabIndex = 7;
        this.btnCreateSerials.Text = "Start";
        this.btnCreateSerials.UseVisualStyleBackColor = true;
        this.btnCreateSerials.Click += new System.EventHandler(this.btnCreateSerials_Click);
        // 
        // btnClearGeneratedSerials
        // 
        this.btnClearGeneratedSerials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClearGeneratedSerials.Location = new System.Drawing.Point(529, 55);
        this.btnClearGeneratedSerials.Name = "btnClearGeneratedSerials";
        this.btnClearGeneratedSerials.Size = new System.Drawing.Size(123, 23);
        this.btnClearGeneratedSerials.TabIndex = 8;
        this.btnClearGeneratedSerials.Text = "Clear";
        this.btnClearGeneratedSerials.UseVisualStyleBackColor = true;
        this.btnClearGeneratedSerials.Click += new System.EventHandler(this.btnClearGeneratedSerials_Click);
        // 
        // chkExpires
        // 
        this.chkExpires.AutoSize = true;
        this.chkExpires.Location = new System.Drawing.Point(262, 79);
        this.chkExpires.Name = "chkExpires";
        this.chkExpires.Size = new System.Drawing.Size(60, 17);
        this.chkExpires.TabIndex = 15;
        this.chkExpires.Text = "Ki\\licenses expire";
        this.chkExpires.UseVisualStyleBackColor = true;
        this.chkExpires.CheckedChanged += new System.EventHandler(this.chkExpires_CheckedChanged);
        // 
        // dtpExpirationDate
        // 
        this.dtpExpirationDate.Enabled = false;
        this.dtpExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtpExpirationDate.Location = new System.Drawing.Point(372, 79);
        this.dtpExpirationDate.Name = "dtpExpirationDate";
        this.dtpExpirationDate.Size = new System.Drawing.Size(101, 20);
        this.dtpExpirationDate.TabIndex = 14;
        // 
        // helpLinkLabel
        // 
        this.helpLinkLabel.AutoSize = true;
        this.helpLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.helpLinkLabel.Location = new System.Drawing.Point(287, 11);
        this.helpLinkLabel.Name = "helpLinkLabel";
        this.helpLinkLabel.Size = new System.Drawing.Size(25, 13);
        this.helpLinkLabel.TabIndex = 13;
        this.helpLinkLabel.TabStop = true;
        this.helpLinkLabel.Text = "Help";
        this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLinkLabel_LinkClicked);
        // 
        // lblMnCharsPerLine
        // 
        this.lblMnCharsPerLine.AutoSize = true;
        this.lblMnCharsPerLine.Location = new System.Drawing.Point(420, 57);
        this.lblMnCharsPerLine.Name = "lblMnCharsPerLine";
        this.lblMnCharsPerLine.Size = new System.Drawing.Size(33, 13);
        this.lblMnCharsPerLine.TabIndex = 12;
        this.lblMnCharsPerLine.Text = "chars per line";
        // 
        // lblRecommended
        // 
        this.lblRecommended.AutoSize = true;
        this.lblRecommended.Location = new System.Drawing.Point(259, 55);
        this.lblRecommended.Name = "lblRecommended";
        this.lblRecommended.Size = new System.Drawing.Size(67, 13);
        this.lblRecommended.TabIndex = 11;
        this.lblRecommended.Text = "Break serials every:";
        // 
        // nudNumberOfCharsPerLine
        // 
        this.nudNumberOfCharsPerLine.Location = new System.Drawing.Point(372, 53);
        this.nudNumberOfCharsPerLine.Name = "nudNumberOfCharsPerLine";
        this.nudNumberOfCharsPerLine.Size = new System.Drawing.Size(42, 20);
        this.nudNumberOfCharsPerLine.TabIndex = 6;
        this.nudNumberOfCharsPerLine.Value = new decimal(new int[] {
        6,
        0,
        0,
        0});
        // 
        // txtProductInfo
        // 
        this.txtProductInfo.Location = new System.Drawing.Point(120, 52);
        this.txtProductInfo.Name = "txtProductInfo";
        this.txtProductInfo.Size = new System.Drawing.Size(120, 20);
        this.txtProductInfo.TabIndex = 5;
        // 
        // lblInfo
        // 
        this.lblInfo.AutoSize = true;
        this.lblInfo.Location = new System.Drawing.Point(6, 57);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new System.Drawing.Size(65, 13);
        this.lblInfo.TabIndex = 6;
        this.lblInfo.Text = "Name \\product info:";
        // 
        // lblStartID
        // 
        this.lblStartID.AutoSize = true;
        this.lblStartID.Location = new System.Drawing.Point(7, 29);
        this.lblStartID.Name = "lblStartID";
        this.lblStartID.Size = new System.Drawing.Size(93, 13);
        this.lblStartID.TabIndex = 8;
        this.lblStartID.Text = "Start from:";
        // 
        // nudStartID
        // 
        this.nudStartID.Location = new System.Drawing.Point(120, 27);
        this.nudStartID.Maximum = new decimal(new int[] {
        99999999,
        0,
        0,
        0});
        this.nudStartID.Name = "nudStartID";
        this.nudStartID.Size = new System.Drawing.Size(120, 20);
        this.nudStartID.TabIndex = 3;
        this.nudStartID.Value = new decimal(new int[] {
        128,
        0,
        0,
        0});
        // 
        // lblSerialToGenerate
        // 
        this.lblSerialToGenerate.AutoSize = true;
        this.lblSerialToGenerate.Location = new System.Drawing.Point(258, 29);
        this.lblSerialToGenerate.Name = "lblSerialToGenerate";
        this.lblSerialToGenerate.Size = new System.Drawing.Size(95, 13);
        this.lblSerialToGenerate.TabIndex = 6;
        this.lblSerialToGenerate.Text = "Serials to generate:";
        // 
        // nudSerialsToGenerate
        // 
        this.nudSerialsToGenerate.Location = new System.Drawing.Point(372, 27);
        this.nudSerialsToGenerate.Maximum = new decimal(new int[] {
        10000000,
        0,
        0,
        0});
        this.nudSerialsToGenerate.Name = "nudSerialsToGenerate";
        this.nudSerialsToGenerate.Size = new System.Drawing.Size(101, 20);
        this.nudSerialsToGenerate.TabIndex = 4;
        this.nudSerialsToGenerate.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        // 
        // txtSerials
        // 
        this.txtSerials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSerials.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.txtSerials.Location = new System.Drawing.Point(6, 105);
        this.txtSerials.Multiline = true;
        this.txtSerials.Name = "txtSerials";
        this.txtSerials.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtSerials.Size = new System.Drawing.Size(646, 118);
        this.txtSerials.TabIndex = 9;
        // 
        // lblSerials
        // 
        this.lblSerials.AutoSize = true;
        this.lblSerials.Location = new System.Drawing.Point(7, 86);
        this.lblSerials.Name = "lblSerials";
        this.lblSerials.Size = new System.Drawing.Size(38, 13);
        this.lblSerials.TabIndex = 2;
        this.lblSerials.Text = "Serials created:";
        // 
        // gbValidate
        // 
        this.gbValidate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbValidate.Controls.Add(this.txtExpirationDate);
        this.gbValidate.Controls.Add(this.lblSerialExpirationDate);
        this.gbValidate.Controls.Add(this.txtUserData);
        this.gbValidate.Controls.Add(this.lblSerialUserData);
        this.gbValidate.Controls.Add(this.txtID);
        this.gbValidate.Controls.Add(this.lblSerialID);
        this.gbValidate.Controls.Add(this.btnValidateSerialLicenseData);
        this.gbValidate.Controls.Add(this.txtSerialToValidate);
        this.gbValidate.Controls.Add(this.lblSerialToValidateCaption);
        this.gbValidate.Location = new System.Drawing.Point(2, 399);
        this.gbValidate.Name = "gbValidate";
        this.gbValidate.Size = new System.Drawing.Size(658, 101);
        this.gbValidate.TabIndex = 2;
        this.gbValidate.TabStop = false;
        this.gbValidate.Text = "Step 3. License Information";
        // 
        // txtExpirationDate
        // 
        this.txtExpirationDate.Location = new System.Drawing.Point(428, 66);
        this.txtExpirationDate.Name = "txtExpirationDate";
        this.txtExpirationDate.ReadOnly = true;
        this.txtExpirationDate.Size = new System.Drawing.Size(95, 20);
        this.txtExpirationDate.TabIndex = 15;
        // 
        // lblSerialExpirationDate
        // 
        this.lblSerialExpirationDate.AutoSize = true;
        this.lblSerialExpirationDate.Location = new System.Drawing.Point(375, 69);
        this.lblSerialExpirationDate.Name = "lblSerialExpirationDate";
        this.lblSerialExpirationDate.Size = new System.Drawing.Size(41, 13);
        this.lblSerialExpirationDate.TabIndex = 14;
        this.lblSerialExpirationDate.Text = "Expires:";
        // 
        // txtUserData
        // 
        this.txtUserData.Location = new System.Drawing.Point(265, 66);
        this.txtUserData.Name = "txtUserData";
        this.txtUserData.ReadOnly = true;
        this.txtUserData.Size = new System.Drawing.Size(104, 20);
        this.txtUserData.TabIndex = 13;
        // 
        // lblSerialUserData
        // 
        this.lblSerialUserData.AutoSize = true;
        this.lblSerialUserData.Location = new System.Drawing.Point(194, 69);
        this.lblSerialUserData.Name = "lblSerialUserData";
        this.lblSerialUserData.Size = new System.Drawing.Size(65, 13);
        this.lblSerialUserData.TabIndex = 7;
        this.lblSerialUserData.Text = "User data:";
        // 
        // txtID
        // 
        this.txtID.Location = new System.Drawing.Point(77, 66);
        this.txtID.Name = "txtID";
        this.txtID.ReadOnly = true;
        this.txtID.Size = new System.Drawing.Size(111, 20);
        this.txtID.TabIndex = 12;
        // 
        // lblSerialID
        // 
        this.lblSerialID.AutoSize = true;
        this.lblSerialID.Location = new System.Drawing.Point(9, 69);
        this.lblSerialID.Name = "lblSerialID";
        this.lblSerialID.Size = new System.Drawing.Size(47, 13);
        this.lblSerialID.TabIndex = 5;
        this.lblSerialID.Text = "ID:";
        // 
        // btnValidateSerialLicenseData
        // 
        this.btnValidateSerialLicenseData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnValidateSerialLicenseData.Location = new System.Drawing.Point(529, 39);
        this.btnValidateSerialLicenseData.Name = "btnValidateSerialLicenseData";
        this.btnValidateSerialLicenseData.Size = new System.Drawing.Size(123, 23);
        this.btnValidateSerialLicenseData.TabIndex = 11;
        this.btnValidateSerialLicenseData.Text = "Validate";
        this.btnValidateSerialLicenseData.UseVisualStyleBackColor = true;
        this.btnValidateSerialLicenseData.Click += new System.EventHandler(this.btnValidateSerialLicenseData_Click);
        // 
        // txtSerialToValidate
        // 
        this.txtSerialToValidate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSerialToValidate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.txtSerialToValidate.Location = new System.Drawing.Point(6, 40);
        this.txtSerialToValidate.Name = "txtSerialToValidate";
        this.txtSerialToValidate.Size = new System.Drawing.Size(517, 19);
        this.txtSerialToValidate.TabIndex = 10;
        // 
        // lblSerialToValidateCaption
        // 
        this.lblSerialToValidateCaption.AutoSize = true;
        this.lblSerialToValidateCaption.Location = new System.Drawing.Point(6, 20);
        this.lblSerialToValidateCaption.Name = "lblSerialToValidateCaption";
        this.lblSerialToValidateCaption.Size = new System.Drawing.Size(114, 13);
        this.lblSerialToValidateCaption.TabIndex = 0;
        this.lblSerialToValidateCaption.Text = "Serial to validate and expand:";
        // 
        // ttLicenses
        // 
        this.ttLicenses.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsiFile,
        this.tsiTools,
        this.tsiHelp});
        this.ttLicenses.Location = new System.Drawing.Point(0, 0);
        this.ttLicenses.Name = "ttLicenses";
        this.ttLicenses.Size = new System.Drawing.Size(662, 24);
        this.ttLicenses.TabIndex = 7;
        this.ttLicenses.Text = "menuStrip1";
        // 
        // tsiFile
        // 
        this.tsiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.miNew,
        this.miSaveProject,
        this.miSaveProjectAs,
        this.miOpen,
        this.tssLine1,
        this.miSaveGeneratedSerialsToFile,
        this.tssLine2,
        this.miExit});
        this.tsiFile.Name = "tsiFile";
        this.tsiFile.Size = new System.Drawing.Size(37, 20);
        this.tsiFile.Text = "File";
        // 
        // miNew
        // 
        this.miNew.Name = "miNew";
        this.miNew.Size = new System.Drawing.Size(172, 22);
        this.miNew.Text = "New project";
        this.miNew.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
        // 
        // miSaveProject
        // 
        this.miSaveProject.Name = "miSaveProject";
        this.miSaveProject.Size = new System.Drawing.Size(172, 22);
        this.miSaveProject.Text = "Save project";
        this.miSaveProject.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
        // 
        // miSaveProjectAs
        // 
        this.miSaveProjectAs.Name = "miSaveProjectAs";
        this.miSaveProjectAs.Size = new System.Drawing.Size(172, 22);
        this.miSaveProjectAs.Text = "Save project as...";
        this.miSaveProjectAs.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
        // 
        // miOpen
        // 
        this.miOpen.Name = "miOpen";
        this.miOpen.Size = new System.Drawing.Size(172, 22);
        this.miOpen.Text = "Open project";
        this.miOpen.Click += new System.EventHandler(this.openProjectFileToolStripMenuItem_Click);
        // 
        // tssLine1
        // 
        this.tssLine1.Name = "tssLine1";
        this.tssLine1.Size = new System.Drawing.Size(169, 6);
        // 
        // miSaveGeneratedSerialsToFile
        // 
        this.miSaveGeneratedSerialsToFile.Name = "miSaveGeneratedSerialsToFile";
        this.miSaveGeneratedSerialsToFile.Size = new System.Drawing.Size(172, 22);
        this.miSaveGeneratedSerialsToFile.Text = "Save serials to file";
        this.miSaveGeneratedSerialsToFile.Click += new System.EventHandler(this.saveSerialListToFileToolStripMenuItem_Click);
        // 
        // tssLine2
        // 
        this.tssLine2.Name = "tssLine2";
        this.tssLine2.Size = new System.Drawing.Size(169, 6);
        // 
        // miExit
        // 
        this.miExit.Name = "miExit";
        this.miExit.Size = new System.Drawing.Size(172, 22);
        this.miExit.Text = "Exit";
        this.miExit.Click += new System.EventHandler(this.exitAppToolStripMenuItem_Click);
        // 
        // tsiHelp
        // 
        this.tsiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.miViewHelp,
        this.miViewCodeExamples,
        this.miVisitWebsite,
        this.tssLine3,
        this.tisRegisteredUsers,
        this.miViewMachineProccessorValidationSerial});
        this.tsiHelp.Name = "tsiHelp";
        this.tsiHelp.Size = new System.Drawing.Size(44, 20);
        this.tsiHelp.Text = "Help";
        // 
        // miViewHelp
        // 
        this.miViewHelp.Name = "miViewHelp";
        this.miViewHelp.Size = new System.Drawing.Size(195, 22);
        this.miViewHelp.Text = "View help";
        this.miViewHelp.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
        // 
        // miViewCodeExamples
        // 
        this.miViewCodeExamples.Name = "miViewCodeExamples";
        this.miViewCodeExamples.Size = new System.Drawing.Size(195, 22);
        this.miViewCodeExamples.Text = "View code examples";
        this.miViewCodeExamples.Click += new System.EventHandler(this.viewCodeExamplesToolStripMenuItem_Click);
        // 
        // miVisitWebsite
        // 
        this.miVisitWebsite.Name = "miVisitWebsite";
        this.miVisitWebsite.Size = new System.Drawing.Size(195, 22);
        this.miVisitWebsite.Text = "Visit website";
        this.miVisitWebsite.Click += new System.EventHandler(this.visitWebsiteToolStripMenuItem_Click);
        // 
        // tssLine3
        // 
        this.tssLine3.Name = "tssLine3";
        this.tssLine3.Size = new System.Drawing.Size(192, 6);
        // 
        // tisRegisteredUsers
        // 
        this.tisRegisteredUsers.Name = "tisRegisteredUsers";
        this.tisRegisteredUsers.Size = new System.Drawing.Size(195, 22);
        this.tisRegisteredUsers.Text = "Registered users";
        this.tisRegisteredUsers.Click += new System.EventHandler(this.viewRegisteredUsersToolStripMenuItem_Click);
        // 
        // miViewMachineProccessorValidationSerial
        // 
        this.miViewMachineProccessorValidationSerial.Name = "miViewMachineProccessorValidationSerial";
        this.miViewMachineProccessorValidationSerial.Size = new System.Drawing.Size(195, 22);
        this.miViewMachineProccessorValidationSerial.Text = "Machine validation serial";
        this.miViewMachineProccessorValidationSerial.Click += new System.EventHandler(this.viewProcessorSerialToolStripMenuItem_Click);
        // 
        // tsiTools
        // 
        this.tsiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.miChecksum});
        this.tsiTools.Name = "tsiTools";
        this.tsiTools.Size = new System.Drawing.Size(48, 20);
        this.tsiTools.Text = "Tools";
        // 
        // miChecksum
        // 
        this.miChecksum.Name = "miChecksum";
        this.miChecksum.Size = new System.Drawing.Size(187, 22);
        this.miChecksum.Text = "Checksum...";
        this.miChecksum.Click += new System.EventHandler(this.checksumToolStripMenuItem_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(662, 503);
        this.Controls.Add(this.gbValidate);
        this.Controls.Add(this.gbOptions);
        this.Controls.Add(this.gbCreateKeys);
        this.Controls.Add(this.ttLicenses);
        this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::BrateNix.Licensing.UI.Properties.Settings.Default, "MainLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Location = global::BrateNix.Licensing.UI.Properties.Settings.Default.MainLocation;
        this.MainMenuStrip = this.ttLicenses;
        this.MinimumSize = new System.Drawing.Size(583, 491);
        this.Name = "MainForm";
        this.Text = "Licensing Suite";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.gbCreateKeys.ResumeLayout(false);
        this.gbCreateKeys.PerformLayout();
        this.gbOptions.ResumeLayout(false);
        this.gbOptions.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfCharsPerLine)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudStartID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudSerialsToGenerate)).EndInit();
        this.gbValidate.ResumeLayout(false);
        this.gbValidate.PerformLayout();
        this.ttLicenses.ResumeLayout(false);
        this.ttLicenses.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

	}
	#endregion

	#region Data Members
	private System.Windows.Forms.GroupBox gbCreateKeys;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button btnCreatePrivatePublicKeys;
	private System.Windows.Forms.TextBox txtPrivateKey;
	private System.Windows.Forms.TextBox txtPublicKey;
	private System.Windows.Forms.Label lblPrivateKey;
	private System.Windows.Forms.Label lblPublicKey;
	private System.Windows.Forms.GroupBox gbOptions;
	private System.Windows.Forms.Button btnCreateSerials;
	private System.Windows.Forms.Button btnClearGeneratedSerials;
	private System.Windows.Forms.CheckBox chkExpires;
	private System.Windows.Forms.DateTimePicker dtpExpirationDate;
	private System.Windows.Forms.LinkLabel helpLinkLabel;
	private System.Windows.Forms.Label lblMnCharsPerLine;
	private System.Windows.Forms.Label lblRecommended;
	private System.Windows.Forms.NumericUpDown nudNumberOfCharsPerLine;
	private System.Windows.Forms.TextBox txtProductInfo;
	private System.Windows.Forms.Label lblInfo;
	private System.Windows.Forms.Label lblStartID;
	private System.Windows.Forms.Label lblSerialToGenerate;
	private System.Windows.Forms.NumericUpDown nudStartID;
	private System.Windows.Forms.NumericUpDown nudSerialsToGenerate;
	private System.Windows.Forms.TextBox txtSerials;
	private System.Windows.Forms.Label lblSerials;
	private System.Windows.Forms.GroupBox gbValidate;
	private System.Windows.Forms.TextBox txtExpirationDate;
	private System.Windows.Forms.Label lblSerialExpirationDate;
	private System.Windows.Forms.TextBox txtUserData;
	private System.Windows.Forms.Label lblSerialUserData;
	private System.Windows.Forms.TextBox txtID;
	private System.Windows.Forms.Label lblSerialID;
	private System.Windows.Forms.Button btnValidateSerialLicenseData;
	private System.Windows.Forms.TextBox txtSerialToValidate;
	private System.Windows.Forms.Label lblSerialToValidateCaption;
	private System.Windows.Forms.MenuStrip ttLicenses;
	private System.Windows.Forms.ToolStripMenuItem tsiFile;
	private System.Windows.Forms.ToolStripMenuItem miNew;
	private System.Windows.Forms.ToolStripMenuItem miSaveProject;
	private System.Windows.Forms.ToolStripMenuItem miSaveProjectAs;
	private System.Windows.Forms.ToolStripMenuItem miOpen;
	private System.Windows.Forms.ToolStripSeparator tssLine1;
	private System.Windows.Forms.ToolStripMenuItem miSaveGeneratedSerialsToFile;
	private System.Windows.Forms.ToolStripSeparator tssLine2;
	private System.Windows.Forms.ToolStripMenuItem miExit;
	private System.Windows.Forms.ToolStripMenuItem tsiTools;
	private System.Windows.Forms.ToolStripMenuItem miChecksum;
	private System.Windows.Forms.ToolStripMenuItem tsiHelp;
	private System.Windows.Forms.ToolStripMenuItem miViewHelp;
	private System.Windows.Forms.ToolStripMenuItem miViewCodeExamples;
	private System.Windows.Forms.ToolStripMenuItem miVisitWebsite;
	private System.Windows.Forms.ToolStripSeparator tssLine3;
	private System.Windows.Forms.ToolStripMenuItem tisRegisteredUsers;
	private System.Windows.Forms.ToolStripMenuItem miViewMachineProccessorValidationSerial;
	#endregion // Data Members
}
