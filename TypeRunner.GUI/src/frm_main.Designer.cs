namespace TypeRunner.GUI
{
    partial class frm_main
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_command = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tb_command
            // 
            this.tb_command.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_command.Location = new System.Drawing.Point(0, 0);
            this.tb_command.Name = "tb_command";
            this.tb_command.Size = new System.Drawing.Size(300, 21);
            this.tb_command.TabIndex = 0;
            this.tb_command.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_command_KeyPress);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 21);
            this.Controls.Add(this.tb_command);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TypeRunner";
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tb_command;
    }
}
