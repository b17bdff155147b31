namespace TypeRunner.GUI
{
    partial class frm_pluginmanager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_pluginmanager));
            this.tv_pluginList = new System.Windows.Forms.TreeView();
            this.gb_info = new System.Windows.Forms.GroupBox();
            this.lb_author = new System.Windows.Forms.Label();
            this.lb_email = new System.Windows.Forms.Label();
            this.lb_assemblyname = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_help = new System.Windows.Forms.TextBox();
            this.lb_help = new System.Windows.Forms.Label();
            this.lb_description = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.gb_info.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tv_pluginList
            // 
            this.tv_pluginList.Location = new System.Drawing.Point(0, 0);
            this.tv_pluginList.Name = "tv_pluginList";
            this.tv_pluginList.Size = new System.Drawing.Size(158, 372);
            this.tv_pluginList.TabIndex = 0;
            this.tv_pluginList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_pluginList_AfterSelect);
            // 
            // gb_info
            // 
            this.gb_info.Controls.Add(this.lb_author);
            this.gb_info.Controls.Add(this.lb_email);
            this.gb_info.Controls.Add(this.lb_assemblyname);
            this.gb_info.Location = new System.Drawing.Point(164, 230);
            this.gb_info.Name = "gb_info";
            this.gb_info.Size = new System.Drawing.Size(311, 97);
            this.gb_info.TabIndex = 1;
            this.gb_info.TabStop = false;
            this.gb_info.Text = "Plugin information";
            // 
            // lb_author
            // 
            this.lb_author.AutoSize = true;
            this.lb_author.Location = new System.Drawing.Point(55, 21);
            this.lb_author.Name = "lb_author";
            this.lb_author.Size = new System.Drawing.Size(47, 12);
            this.lb_author.TabIndex = 2;
            this.lb_author.Text = "Author:";
            // 
            // lb_email
            // 
            this.lb_email.AutoSize = true;
            this.lb_email.Location = new System.Drawing.Point(61, 46);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new System.Drawing.Size(41, 12);
            this.lb_email.TabIndex = 1;
            this.lb_email.Text = "Email:";
            // 
            // lb_assemblyname
            // 
            this.lb_assemblyname.AutoSize = true;
            this.lb_assemblyname.Location = new System.Drawing.Point(13, 72);
            this.lb_assemblyname.Name = "lb_assemblyname";
            this.lb_assemblyname.Size = new System.Drawing.Size(89, 12);
            this.lb_assemblyname.TabIndex = 0;
            this.lb_assemblyname.Text = "Assembly name:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_help);
            this.groupBox1.Controls.Add(this.lb_help);
            this.groupBox1.Controls.Add(this.lb_description);
            this.groupBox1.Controls.Add(this.lb_name);
            this.groupBox1.Location = new System.Drawing.Point(164, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 224);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Command information";
            // 
            // tb_help
            // 
            this.tb_help.Location = new System.Drawing.Point(109, 73);
            this.tb_help.Multiline = true;
            this.tb_help.Name = "tb_help";
            this.tb_help.ReadOnly = true;
            this.tb_help.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_help.Size = new System.Drawing.Size(194, 145);
            this.tb_help.TabIndex = 3;
            // 
            // lb_help
            // 
            this.lb_help.AutoSize = true;
            this.lb_help.Location = new System.Drawing.Point(67, 73);
            this.lb_help.Name = "lb_help";
            this.lb_help.Size = new System.Drawing.Size(35, 12);
            this.lb_help.TabIndex = 2;
            this.lb_help.Text = "Help:";
            // 
            // lb_description
            // 
            this.lb_description.AutoSize = true;
            this.lb_description.Location = new System.Drawing.Point(25, 47);
            this.lb_description.Name = "lb_description";
            this.lb_description.Size = new System.Drawing.Size(77, 12);
            this.lb_description.TabIndex = 1;
            this.lb_description.Text = "Description:";
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(19, 21);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(83, 12);
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "Command name:";
            // 
            // btn_close
            // 
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.Location = new System.Drawing.Point(400, 349);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "&Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_pluginmanager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 372);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_info);
            this.Controls.Add(this.tv_pluginList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pluginmanager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plugin manager";
            this.Load += new System.EventHandler(this.frm_pluginmanager_Load);
            this.gb_info.ResumeLayout(false);
            this.gb_info.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tv_pluginList;
        private System.Windows.Forms.GroupBox gb_info;
        private System.Windows.Forms.Label lb_author;
        private System.Windows.Forms.Label lb_email;
        private System.Windows.Forms.Label lb_assemblyname;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label lb_description;
        private System.Windows.Forms.Label lb_help;
        private System.Windows.Forms.TextBox tb_help;
    }
}
