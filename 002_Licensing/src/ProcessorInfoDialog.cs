using System;
using System.Windows.Forms;
using BrateNix.Licensing;

/// <summary>
/// Shows the processor ID of this machine, read-only so that it can be copied.
/// </summary>
public partial class ProcessorInfoDialog : Form
{
	public ProcessorInfoDialog(string processorId, SerialsManager manager)
	{
		InitializeComponent();
		this.txtProcessorID.Text = processorId;
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		this.Close();
	}
}
