namespace TypeRunner.GUI
{
    partial class frm_setting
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
            this.tb_preview = new System.Windows.Forms.TextBox();
            this.btn_font = new System.Windows.Forms.Button();
            this.btn_forecolor = new System.Windows.Forms.Button();
            this.btn_backcolor = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_hotkey = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // tb_preview
            // 
            this.tb_preview.Location = new System.Drawing.Point(12, 12);
            this.tb_preview.Name = "tb_preview";
            this.tb_preview.ReadOnly = true;
            this.tb_preview.Size = new System.Drawing.Size(270, 21);
            this.tb_preview.TabIndex = 0;
            this.tb_preview.TabStop = false;
            this.tb_preview.Text = "TypeRunner";
            // 
            // btn_font
            // 
            this.btn_font.Location = new System.Drawing.Point(12, 42);
            this.btn_font.Name = "btn_font";
            this.btn_font.Size = new System.Drawing.Size(84, 23);
            this.btn_font.TabIndex = 1;
            this.btn_font.Text = "&Font...";
            this.btn_font.UseVisualStyleBackColor = true;
            this.btn_font.Click += new System.EventHandler(this.btn_font_Click);
            // 
            // btn_forecolor
            // 
            this.btn_forecolor.Location = new System.Drawing.Point(105, 42);
            this.btn_forecolor.Name = "btn_forecolor";
            this.btn_forecolor.Size = new System.Drawing.Size(84, 23);
            this.btn_forecolor.TabIndex = 2;
            this.btn_forecolor.Text = "F&ore colour...";
            this.btn_forecolor.UseVisualStyleBackColor = true;
            this.btn_forecolor.Click += new System.EventHandler(this.btn_forecolor_Click);
            // 
            // btn_backcolor
            // 
            this.btn_backcolor.Location = new System.Drawing.Point(198, 42);
            this.btn_backcolor.Name = "btn_backcolor";
            this.btn_backcolor.Size = new System.Drawing.Size(84, 23);
            this.btn_backcolor.TabIndex = 3;
            this.btn_backcolor.Text = "&Back colour...";
            this.btn_backcolor.UseVisualStyleBackColor = true;
            this.btn_backcolor.Click += new System.EventHandler(this.btn_backcolor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Hot key";
            // 
            // tb_hotkey
            // 
            this.tb_hotkey.Location = new System.Drawing.Point(105, 75);
            this.tb_hotkey.Name = "tb_hotkey";
            this.tb_hotkey.Size = new System.Drawing.Size(84, 21);
            this.tb_hotkey.TabIndex = 5;
            this.tb_hotkey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_hotkey_KeyPress);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(126, 108);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "&Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(207, 108);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "&Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 143);
            this.Controls.Add(this.tb_preview);
            this.Controls.Add(this.btn_font);
            this.Controls.Add(this.btn_forecolor);
            this.Controls.Add(this.btn_backcolor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_hotkey);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tb_preview;
        private System.Windows.Forms.Button btn_font;
        private System.Windows.Forms.Button btn_forecolor;
        private System.Windows.Forms.Button btn_backcolor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_hotkey;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
