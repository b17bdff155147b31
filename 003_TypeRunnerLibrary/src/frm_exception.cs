using System;
using System.Windows.Forms;

namespace TypeRunner.Library
{
	public partial class frm_exception : Form
	{
		public frm_exception()
		{
			InitializeComponent ();
		}

		public void ShowError(string errorMessage , Exception e)
		{
			this.lbErrorMessage .Text=errorMessage;
			// Only the stack trace goes in the detail box. ShowDialog blocks the caller until
			// closed.
			this.tbDetail .Text =e.StackTrace ;
			this.ShowDialog();
		}

		private void llbDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Toggles on an exact height, so both numbers must follow any change to the form's
			// collapsed size.
			if(this.Height==109)
			{
				this.Height =308;
				this.llbDetail.Text ="Hide detail";
			}
			else
			{
				this.Height=109;
				this.llbDetail.Text="View detail";
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
