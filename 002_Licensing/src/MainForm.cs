/*
 * Drives a license tool built on a SerialsManager: it makes key pairs, generates runs of serial
 * numbers, and checks one serial while showing its ID, user data and expiry. Generated serials
 * arrive one at a time through the SerialCreated event. Each serial is split into hyphenated
 * groups and appended to the output box. A ChangeWatcher follows the edited controls, so new, open
 * and close can offer to save a changed project. Projects are saved and loaded as XML-serialized
 * ProjectData. The last project path and the window location are kept in application Settings,
 * which are saved when the form closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using BrateNix.Licensing;
using BrateNix.Licensing.UI;
using BrateNix.Licensing.UI.Properties;

public partial class MainForm : Form
{
	#region Variables
	/// <summary>
	/// The one manager that holds the keys; its SerialCreated event feeds OnSerialCreated during
	/// generation.
	/// </summary>
	private readonly BrateNix.Licensing.SerialsManager sManager;
	/// <summary>
	/// Count and start ID from the last Start press, restored by helpLinkLabel_LinkClicked; initial
	/// values match the designer defaults of 10 and 128.
	/// </summary>
	private decimal defaultSerialsToGenerate = 10;
	private decimal defaultStartAt = 128;
	/// <summary>
	/// Null means an untitled project that has never been saved; SaveProject then falls back to the
	/// Save As dialog.
	/// </summary>
	private string currentProjectFile;
	/// <summary>
	/// True while a generation run is in progress; the same button click reads it to choose between
	/// Start and Stop.
	/// </summary>
	private bool working;
	private ChangeWatcher formState;
	private const string WebsiteUrl = "http://www.licensing.example/";
	#endregion // Variables

	#region Constructors
	public MainForm()
	{
		// Controls must exist before the manager's date limits and the event handler are wired to
		// them.
		InitializeComponent();
		this.sManager = new SerialsManager(Settings.Default.DeveloperName, Settings.Default.DeveloperKey);
		this.dtpExpirationDate.MaxDate = this.sManager.MaxExpirationDate;
		this.dtpExpirationDate.MinDate = this.sManager.MinExpirationDate;
		this.sManager.SerialCreated += new SerialCreatedEventHandler(this.OnSerialCreated);
		this.SetProjectFilePath(null);
		// The watcher must exist before OpenProject, because OpenProject calls
		// formState.SaveState.
		this.InitializeFormState();
		if (Settings.Default.LastProjectFile.Length > 0)
		{
			// An empty setting means no earlier project, so the form starts untitled.
			this.OpenProject(Settings.Default.LastProjectFile);
		}
	}
	#endregion // Constructors

	#region Private Methods
	/// <summary>
	/// Only these eight controls are watched; the expiry checkbox and expiry date are not, so
	/// changing them alone does not prompt a save.
	/// </summary>
	private void InitializeFormState()
	{
		this.formState = new ChangeWatcher();
		this.formState.Add(new TextBoxBinding(this.txtPrivateKey));
		this.formState.Add(new TextBoxBinding(this.txtPublicKey));
		this.formState.Add(new TextBoxBinding(this.txtProductInfo));
		this.formState.Add(new TextBoxBinding(this.txtSerials));
		this.formState.Add(new TextBoxBinding(this.txtSerialToValidate));
		this.formState.Add(new NumericUpDownBinding(this.nudStartID));
		this.formState.Add(new NumericUpDownBinding(this.nudSerialsToGenerate));
		this.formState.Add(new NumericUpDownBinding(this.nudNumberOfCharsPerLine));
	}

	/// <summary>
	/// Runs once per generated serial. It formats the serial, appends it, and advances the counters
	/// so the form always shows the next unused ID and the number still to make.
	/// </summary>
	private void OnSerialCreated(object sender, SerialCreatedEventArgs e)
	{
		string serial = e.Serial;
		int charsAtOneLine = (int)this.nudNumberOfCharsPerLine.Value;
		const int hyphenCode = 45;
		if (charsAtOneLine > 0)
		{
			// add separator hyphen between chunks of chars read from license	
			if (charsAtOneLine < serial.Length - 1)
			{
				// Each insert position counts the hyphens already added. For a 20-char serial at 6
				// per group, hyphens go in at 6, 13 and 20, giving 6-6-6-2. An 18-char serial
				// gives 6-6-6, with no trailing hyphen, because position 20 is not below length
				// 20.
				int hyphenInsertCount = 0;
				while ((charsAtOneLine * (hyphenInsertCount + 1) + hyphenInsertCount) < serial.Length)
				{
					serial = serial.Insert((charsAtOneLine * (hyphenInsertCount + 1) + hyphenInsertCount), Convert.ToChar(hyphenCode).ToString());
					hyphenInsertCount++;
				}
			}
		}
		this.txtSerials.Text = this.txtSerials.Text + serial + Environment.NewLine;
		// After a run of 10 starting at 128, this leaves the count at 0 and the start ID at 138.
		this.nudSerialsToGenerate.Value--;
		this.nudStartID.Value++;
		// Pumps queued window messages so the text box repaints and a click on the Stop button can
		// reach btnCreateSerials_Click between serials.
		Application.DoEvents();
	}

	private void btnCreatePrivatePublicKeys_Click(object sender, EventArgs e)
	{
		this.sManager.CreatePrivatePublicKeys();
		this.txtPrivateKey.Text = this.sManager.PrivateKey;
		this.txtPublicKey.Text = this.sManager.PublicKey;
	}

	private void btnCreateSerials_Click(object sender, EventArgs e)
	{
		try
		{
			// One button serves as both Start and Stop: the first click sets working, and a click
			// during a run clears it and takes the stop branch.
			this.working = !this.working;
			if (this.working)
			{
				if (this.txtPrivateKey.Text.Trim().Length == 0)
				{
					MessageBox.Show(Resources.NoPrivateKeyProvided_Informational_String);
					this.working = false;
					return;
				}
				this.CurrentUIWorkState = false;
				this.btnCreateSerials.Text = Resources.Stop;
				this.sManager.PrivateKey = this.txtPrivateKey.Text;
				// The last ID passed is start + count - 1, so start 128 and count 10 request IDs
				// 128 through 137. A count of 0 skips generation, and the UI is reset below.
				if (this.nudSerialsToGenerate.Value >= 1)
				{
					this.defaultSerialsToGenerate = this.nudSerialsToGenerate.Value;
					this.defaultStartAt = this.nudStartID.Value;
					if (this.chkExpires.Checked)
					{
						this.sManager.CreateSerials((long)UInt32.Parse(this.nudStartID.Value.ToString()), (long)(this.nudSerialsToGenerate.Value + this.nudStartID.Value) - 1, this.dtpExpirationDate.Value, this.txtProductInfo.Text);
					}
					else
					{
						this.sManager.CreateSerials((long)UInt32.Parse(this.nudStartID.Value.ToString()), (long)(this.nudSerialsToGenerate.Value + this.nudStartID.Value) -1, this.txtProductInfo.Text);
					}
				}
			}
			else
			{
				this.sManager.StopCreatingSerials();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, Resources.AppTitle , MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		// Reached after success, stop, or error alike, so the controls are always re-enabled and
		// the caption goes back to Start.
		this.CurrentUIWorkState = true;
		this.btnCreateSerials.Text = Resources.Start;
		this.working = false;
	}

	/// <summary>
	/// Write-only toggle that locks inputs during generation; btnCreateSerials, chkExpires and
	/// dtpExpirationDate are left alone, which keeps the Stop button clickable.
	/// </summary>
	private bool CurrentUIWorkState
	{
		set
		{
			this.nudStartID.Enabled = value;
			this.nudSerialsToGenerate.Enabled  = value;
			this.txtProductInfo.Enabled = value;
			this.txtPrivateKey.Enabled = value;
			this.txtPublicKey.Enabled = value;
			this.btnCreatePrivatePublicKeys.Enabled = value;
			this.btnValidateSerialLicenseData.Enabled = value;
			this.btnClearGeneratedSerials.Enabled = value;
			this.nudNumberOfCharsPerLine.Enabled = value;
			this.helpLinkLabel.Enabled = value;
		}
	}

	private void btnValidateSerialLicenseData_Click(object sender, EventArgs e)
	{
		string serial = "";
		try
		{
			// The public key is required for validation, just as the private key is required for
			// generation.
			if (this.txtPublicKey.Text.Trim().Length == 0)
			{
				MessageBox.Show(Resources.NoPublicKeyProvided_Informational_String);
				return;
			}
			if (this.txtSerialToValidate.Text.Trim().Length == 0)
			{
				MessageBox.Show(Resources.NoSerialToValidate_Informational_String);
				return;
			}
			serial = this.txtSerialToValidate.Text.Trim();
			this.sManager.PublicKey = this.txtPublicKey.Text;
			// ID, info and expiry are read only after IsValid passes, so the output boxes keep
			// their earlier values when a serial is rejected.
			if (!this.sManager.IsValid(serial))
			{
				MessageBox.Show(Resources.INVALID_SERIAL_NUMBER_MESSAGE, Resources.INVALID_SERIAL_NUMBER_MESSAGE_ATTENTION, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			long id = this.sManager.GetID(serial);
			string serialInfo = this.sManager.GetInfo(serial);
			this.txtID.Text = id.ToString();
			this.txtUserData.Text = serialInfo;
			if (this.sManager.HasExpirationDate(serial))
			{
				DateTime expDate = this.sManager.GetExpirationDate(serial);
				this.txtExpirationDate.Text = expDate.ToShortDateString();
			}
			else
			{
				this.txtExpirationDate.Text = Resources.EXPIRATION_NEVER;
			}
			MessageBox.Show("The serial number is valid.", "Valid serial number", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	    catch (Exception exc)
	    {
			MessageBox.Show(exc.Message, Resources.AppTitle , MessageBoxButtons.OK, MessageBoxIcon.Error);
	    }
	}

	private void btnClearGeneratedSerials_Click(object sender, EventArgs e)
	{
		this.txtSerials.Text = null;
	}

	private void helpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Restores the count and start ID that were in place when Start was last pressed, undoing
		// the changes OnSerialCreated made to them during the run.
		this.nudSerialsToGenerate.Value = this.defaultSerialsToGenerate;
		this.nudStartID.Value = this.defaultStartAt;
	}

    private void exitAppToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // FormClosingEventArgs.Cancel is never set, so the form closes whatever is answered in the
        // save prompt.
        this.CloseCurrentProject();
        Settings.Default.Save();
    }
    #endregion // Private Methods

    #region Current Project File Helpers
	/// <summary>
	/// Fills the controls with the values of the given project
	/// </summary>
    private void NewProject(ProjectData pd)
    {
		// Setting a NumericUpDown to a value outside its Minimum..Maximum throws, and
		// OpenProject's catch reports that error.
		this.txtPrivateKey.Text = pd.PrivateKey;
    	this.txtPublicKey.Text = pd.PublicKey;
		this.nudStartID.Value = pd.StartFromID;
        this.nudSerialsToGenerate.Value = pd.SerialsToGenerate;
        this.txtProductInfo.Text = pd.ProductInfo;
        this.nudNumberOfCharsPerLine.Value = pd.DelimitEvery;
		this.txtSerials.Lines = pd.Serials;
		this.txtSerialToValidate.Text = pd.SerialToValidate;
		this.chkExpires.Checked = pd.Expires;
		this.dtpExpirationDate.Value = pd.ExpirationDate;
    }

	private ProjectData GetCurrentState()
	{
		ProjectData pd = new ProjectData();
		pd.PrivateKey = this.txtPrivateKey.Text;
    	pd.PublicKey = this.txtPublicKey.Text;
		// Start ID is capped at 99999999 by the control, so the int cast cannot overflow.
		pd.StartFromID = (int)this.nudStartID.Value;
		pd.SerialsToGenerate = (int)this.nudSerialsToGenerate.Value;
		pd.ProductInfo = this.txtProductInfo.Text;
		pd.DelimitEvery = (int)this.nudNumberOfCharsPerLine.Value;
		pd.Serials = this.txtSerials.Lines;
		pd.SerialToValidate = this.txtSerialToValidate.Text;
		pd.Expires = this.chkExpires.Checked;
		pd.ExpirationDate = this.dtpExpirationDate.Value;
		return pd;
	}

    private void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.SaveProjectAs();
    }


	/// <summary>
	/// Saves the current license project to disk as
	/// xml document
	/// </summary>
    private void SaveProjectAs()
    {
        try
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = Resources.SaveProjectDialogCaption;
            sfd.CheckFileExists = false;
            sfd.CheckPathExists = true;
            sfd.AddExtension = true;
            sfd.DefaultExt = Resources.ProjectFileDefaultExtension;
            sfd.Filter = String.Format(Resources.ProjectFilters, Resources.AppTitle);
            sfd.RestoreDirectory = true;
            // On cancel nothing is saved and the project path stays as it was.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = sfd.FileName;
				// SaveProject runs first, so the title and path change only after the file has
				// been written without error.
				this.SaveProject(fileName);
				this.SetProjectFilePath(fileName);
                MessageBox.Show(Resources.SaveProjectSucceeded, Resources.SaveProjectSucceededTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}
        catch (Exception ex)
        {
            MessageBox.Show(Resources.SaveProjectFailedCaption +  ex.Message, Resources.SaveProjectFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
	}

	/// <summary>
	/// Saves the current license project to the specified
	/// path as xml document	
	/// </summary>
	private void SaveProject(string path)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(ProjectData));
		// Passing false overwrites any existing file rather than appending to it.
		using (StreamWriter xtw = new StreamWriter(path, false))
		{
			serializer.Serialize(xtw, this.GetCurrentState());
		}
		// Records the path for the next start-up and resets the change baseline. Exceptions thrown
		// above skip both and reach the caller's catch.
		Settings.Default.LastProjectFile = path;
		this.formState.SaveState();
	}

	private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.GetProjectFilePath() != null)
			{
				this.SaveProject(this.GetProjectFilePath());
			}
			else
			{
				// SaveProjectAs handles its own errors, so this catch only sees failures from
				// SaveProject.
				this.SaveProjectAs();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(Resources.SaveProjectFailedCaption + ex.Message, Resources.SaveProjectFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// Asks whether changes to the current project should be saved
	/// </summary>
	private void CloseCurrentProject()
	{
		if (this.ProjectChanged)
		{
			// Answering No discards the changes. If Save As is cancelled, nothing is saved, and
			// the caller carries on in both cases.
			if (MessageBox.Show("Do you want to save the changes to the current project?", "Save project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (this.GetProjectFilePath() != null)
				{
					try
					{
						this.SaveProject(this.GetProjectFilePath());
					}
					catch (Exception ex)
					{
						MessageBox.Show(Resources.SaveProjectFailedCaption + ex.Message, Resources.SaveProjectFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					this.SaveProjectAs();
				}
			}
		}
	}

	private bool ProjectChanged
	{
		get
		{
			return this.formState.HasChanges();
		}
	}

	private void NewToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// Only text fields and the expiry checkbox are cleared; numeric values and the expiry date
		// keep their current values. SaveState then makes this blank state the baseline.
		this.CloseCurrentProject();
		this.SetProjectFilePath(null);
		this.txtPrivateKey.Text = null;
		this.txtPublicKey.Text = null;
		this.txtProductInfo.Text = null;
		this.txtSerials.Text = null;
		this.txtSerialToValidate.Text = null;
		this.chkExpires.Checked = false;
		this.formState.SaveState();
	}

	public string GetProjectFilePath()
	{
		return this.currentProjectFile;
	}

	public void SetProjectFilePath(string path)
	{
		this.currentProjectFile = path;
		if (this.currentProjectFile == null)
		{
			// Title format is name - app title (library version), with Untitled used when there is
			// no path.
			this.Text = String.Format("{0} - {1} ({2} {3})", "Untitled", Resources.AppTitle, "library", SerialsManager.LibraryVersion);
			return;
		}
		// FileInfo.Name drops the directory, so only the file name is shown in the title.
		FileInfo projectFile = new FileInfo(this.currentProjectFile);
		this.Text = String.Format("{0} - {1} ({2} {3})", projectFile.Name, Resources.AppTitle, "library", SerialsManager.LibraryVersion);
	}

	private void openProjectFileToolStripMenuItem_Click(object sender, EventArgs e)
	{
		this.OpenProject();
	}

	/// <summary>
	/// Opens license project
	/// </summary>
	private void OpenProject()
	{
		try
		{
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = Resources.OpenProjectDialogCaption;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.AddExtension = true;
            ofd.DefaultExt = Resources.ProjectFileDefaultExtension;
            ofd.Filter = String.Format(Resources.ProjectFilters, Resources.AppTitle, Resources.ProjectFileName);
            ofd.RestoreDirectory = true;
            ofd.Multiselect = false;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// The save prompt comes only after a file is chosen, so cancelling the dialog
				// leaves the current project untouched.
				this.CloseCurrentProject();
				string fileName = ofd.FileName;
				this.OpenProject(fileName);
			}
		}
		catch (Exception ex)
		{
            MessageBox.Show(Resources.OpenProjectFailedCaption + ex.Message, Resources.OpenProjectFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	private void OpenProject(string path)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(ProjectData));
			using (StreamReader xtr = new StreamReader(path, false))
			{
				// A deserialization failure throws before NewProject, leaving the controls, path
				// and settings unchanged.
				ProjectData pd = (ProjectData)serializer.Deserialize(xtr);
				this.NewProject(pd);
			}
			this.SetProjectFilePath(path);
			// The freshly loaded values become the baseline, so an opened project starts with no
			// pending changes.
			this.formState.SaveState();
			Settings.Default.LastProjectFile = path;
		}
		catch (Exception ex)
		{
			MessageBox.Show(Resources.OpenProjectFailedCaption + ex.Message, Resources.OpenProjectFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
    }


	private void saveSerialListToFileToolStripMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			// Trimming drops the newline that OnSerialCreated appends after the last serial, so
			// the file does not end with a blank line.
			string serials = this.txtSerials.Text.Trim();
			if (serials.Length == 0)
			{
				MessageBox.Show(Resources.NoGeneratedSerialsAreAvailable, Resources.NoGeneratedSerialsAreAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = Resources.SaveGeneratedSerialsDialogCaption;
			sfd.CheckFileExists = false;
			sfd.CheckPathExists = true;
			sfd.AddExtension = true;
			sfd.DefaultExt = Resources.LicenseFileDefaultExtension;
			sfd.Filter = String.Format(Resources.LicenseFileFilter);
			sfd.RestoreDirectory = true;
			if (sfd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string path = sfd.FileName;
			using (StreamWriter sw = new StreamWriter(path, false))
			{
				sw.Write(serials);
			}
			MessageBox.Show(Resources.SavingGeneratedSerialsInFileSucceeded, Resources.SavingGeneratedSerialsInFileSucceededTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, Resources.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
    }
    #endregion // Current Project Helpers

    #region View machine serial
    private void viewProcessorSerialToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string procId = string.Empty;
        try
        {
            procId = MachineInfoReader.GetProcessorID();
        }
        catch (Exception exc)
        {
            // On failure the exception text is shown in the dialog in place of the processor ID.
            procId = exc.Message;
        }
        ProcessorInfoDialog viewCPU = new ProcessorInfoDialog(procId, this.sManager);
        viewCPU.ShowDialog();
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
        // explicitly.
        viewCPU.Dispose();
    }
    #endregion // View machine serial

    private void viewRegisteredUsersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        RegistrationForm full = new RegistrationForm(this.sManager);
        full.ShowDialog();
        full.Dispose();
    }

    private void viewCodeExamplesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // The relative name resolves against the current working directory, and Process.Start
            // opens the file with its associated program.
            FileInfo fninfo = new FileInfo("Examples.txt");
            Process.Start(fninfo.FullName);
        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message, Resources.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }

    private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            FileInfo fninfo = new FileInfo("Help.chm");
            Process.Start(fninfo.FullName);
        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message, Resources.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void visitWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            Process.Start(WebsiteUrl);
        }
        catch
        {
            try
            {
                // Used only if opening the address through the shell fails; a second failure is
                // reported together with the address.
                Process.Start("iexplore.exe", WebsiteUrl);
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format("Cannot open {0}. ", WebsiteUrl) + exc.Message, Resources.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void checksumToolStripMenuItem_Click(object sender, EventArgs e)
    {
        ChecksumForm checksum = new ChecksumForm();
        checksum.ShowDialog();
        checksum.Dispose();
    }

    private void chkExpires_CheckedChanged(object sender, EventArgs e)
    {
        // The picker starts disabled in the designer and follows the checkbox, and only a checked
        // box makes generation pass the date.
        this.dtpExpirationDate.Enabled = this.chkExpires.Checked;
    }
}
