namespace TypeRunner.Library
{
	partial class frm_exception
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_exception));
			this.lbErrorMessage = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.tbDetail = new System.Windows.Forms.TextBox();
			this.llbDetail = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// lbErrorMessage
			// 
			this.lbErrorMessage.Location = new System.Drawing.Point(8, 26);
			this.lbErrorMessage.Name = "lbErrorMessage";
			this.lbErrorMessage.Size = new System.Drawing.Size(347, 12);
			this.lbErrorMessage.TabIndex = 0;
			this.lbErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(144, 59);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "&Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// tbDetail
			// 
			this.tbDetail.Location = new System.Drawing.Point(0, 87);
			this.tbDetail.Multiline = true;
			this.tbDetail.Name = "tbDetail";
			this.tbDetail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbDetail.Size = new System.Drawing.Size(362, 195);
			this.tbDetail.TabIndex = 2;
			this.tbDetail.WordWrap = false;
			// 
			// llbDetail
			// 
			this.llbDetail.AutoSize = true;
			this.llbDetail.Location = new System.Drawing.Point(3, 64);
			this.llbDetail.Name = "llbDetail";
			this.llbDetail.Size = new System.Drawing.Size(71, 12);
			this.llbDetail.TabIndex = 3;
			this.llbDetail.TabStop = true;
			this.llbDetail.Text = "View detail";
			this.llbDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDetail_LinkClicked);
			// 
			// frm_exception
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(362, 84);
			this.Controls.Add(this.llbDetail);
			this.Controls.Add(this.tbDetail);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lbErrorMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frm_exception";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Error message";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lbErrorMessage;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox tbDetail;
		private System.Windows.Forms.LinkLabel llbDetail;
	}
}
