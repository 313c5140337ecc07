using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
// End of VB project level imports


namespace ELVOLIN
{
	partial class LicenseForm
	{
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public LicenseForm()
		{
			Load += new System.EventHandler(LicenseForm_Load);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private void OkBtn_Click(object eventSender, System.EventArgs eventArgs)
		{
			this.Hide();
		}

		private void LicenseForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				Rectangle bounds = Screen.GetBounds((Control)modMain.qst.GetMainModNew.RootForm);
				int left = checked(bounds.Left + bounds.Width / 2 - this.Width / 2);
				int top = checked(bounds.Top + bounds.Height / 2 - this.Height / 2);
				this.Location = new Point(left, top);
				TopMost = true;
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, "sysLicense", "Load");
			}
		}
	}
	
}
