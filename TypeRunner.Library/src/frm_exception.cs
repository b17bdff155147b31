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
			// Measured on the detail box, not on fixed heights, because the form is scaled to
			// the system font: collapsed, the form ends where the box begins.
			if(this.ClientSize.Height<=this.tbDetail.Top)
			{
				this.ClientSize=new System.Drawing.Size(this.ClientSize.Width, this.tbDetail.Bottom);
				this.llbDetail.Text ="Hide detail";
			}
			else
			{
				this.ClientSize=new System.Drawing.Size(this.ClientSize.Width, this.tbDetail.Top);
				this.llbDetail.Text="View detail";
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
