namespace TypeRunner.GUI
{
    partial class frm_aliasmanager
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_aliasmanager));
            this.lb_aliaslist = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_down = new System.Windows.Forms.Button();
            this.btn_up = new System.Windows.Forms.Button();
            this.lb_commandlist = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_var = new System.Windows.Forms.Button();
            this.btn_browse = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.tb_command = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_addalias = new System.Windows.Forms.Button();
            this.btn_deletealias = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_description = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ms_variables = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_aliaslist
            // 
            this.lb_aliaslist.FormattingEnabled = true;
            this.lb_aliaslist.ItemHeight = 12;
            this.lb_aliaslist.Location = new System.Drawing.Point(1, 12);
            this.lb_aliaslist.Name = "lb_aliaslist";
            this.lb_aliaslist.Size = new System.Drawing.Size(132, 376);
            this.lb_aliaslist.Sorted = true;
            this.lb_aliaslist.TabIndex = 0;
            this.lb_aliaslist.SelectedIndexChanged += new System.EventHandler(this.lb_aliaslist_SelectedIndexChanged);
            this.lb_aliaslist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lb_aliaslist_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btn_delete);
            this.groupBox1.Controls.Add(this.btn_down);
            this.groupBox1.Controls.Add(this.btn_up);
            this.groupBox1.Controls.Add(this.lb_commandlist);
            this.groupBox1.Location = new System.Drawing.Point(175, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(389, 219);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Command List";
            // 
            // label2
            // 
            this.label2.Image = global::TypeRunner.GUI.Properties.Resources.AudioHS;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(3, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Tip: Double click command to copy it .";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_delete
            // 
            this.btn_delete.Image = global::TypeRunner.GUI.Properties.Resources.DeleteHS;
            this.btn_delete.Location = new System.Drawing.Point(359, 167);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(28, 25);
            this.btn_delete.TabIndex = 3;
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_down
            // 
            this.btn_down.Image = global::TypeRunner.GUI.Properties.Resources.DownArrow;
            this.btn_down.Location = new System.Drawing.Point(359, 50);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(28, 25);
            this.btn_down.TabIndex = 2;
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.Image = global::TypeRunner.GUI.Properties.Resources.UpArrow;
            this.btn_up.Location = new System.Drawing.Point(359, 19);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(28, 25);
            this.btn_up.TabIndex = 1;
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // lb_commandlist
            // 
            this.lb_commandlist.FormattingEnabled = true;
            this.lb_commandlist.ItemHeight = 12;
            this.lb_commandlist.Location = new System.Drawing.Point(6, 20);
            this.lb_commandlist.Name = "lb_commandlist";
            this.lb_commandlist.Size = new System.Drawing.Size(347, 172);
            this.lb_commandlist.TabIndex = 1;
            this.lb_commandlist.DoubleClick += new System.EventHandler(this.lb_commandlist_DoubleClick);
            this.lb_commandlist.SelectedIndexChanged += new System.EventHandler(this.lb_commandlist_SelectedIndexChanged);
            this.lb_commandlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lb_commandlist_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_var);
            this.groupBox2.Controls.Add(this.btn_browse);
            this.groupBox2.Controls.Add(this.btn_add);
            this.groupBox2.Controls.Add(this.tb_command);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(175, 312);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(389, 75);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Command Information";
            // 
            // btn_var
            // 
            this.btn_var.Image = global::TypeRunner.GUI.Properties.Resources.DataContainer_MoveNextHS;
            this.btn_var.Location = new System.Drawing.Point(330, 21);
            this.btn_var.Name = "btn_var";
            this.btn_var.Size = new System.Drawing.Size(28, 25);
            this.btn_var.TabIndex = 5;
            this.toolTip.SetToolTip(this.btn_var, "Add variables into command.");
            this.btn_var.UseVisualStyleBackColor = true;
            this.btn_var.Click += new System.EventHandler(this.btn_var_Click);
            // 
            // btn_browse
            // 
            this.btn_browse.Image = global::TypeRunner.GUI.Properties.Resources.openfolderHS;
            this.btn_browse.Location = new System.Drawing.Point(357, 21);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(28, 25);
            this.btn_browse.TabIndex = 4;
            this.toolTip.SetToolTip(this.btn_browse, "Browse file");
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(307, 48);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "&Add";
            this.toolTip.SetToolTip(this.btn_add, "Add new command");
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // tb_command
            // 
            this.tb_command.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tb_command.Location = new System.Drawing.Point(54, 21);
            this.tb_command.Name = "tb_command";
            this.tb_command.Size = new System.Drawing.Size(270, 21);
            this.tb_command.TabIndex = 1;
            this.tb_command.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_command_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Command";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(482, 396);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "&Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // btn_save
            // 
            this.btn_save.Enabled = false;
            this.btn_save.Location = new System.Drawing.Point(401, 396);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "&Save";
            this.toolTip.SetToolTip(this.btn_save, "Save alias");
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_addalias
            // 
            this.btn_addalias.Image = global::TypeRunner.GUI.Properties.Resources.AddTableHS;
            this.btn_addalias.Location = new System.Drawing.Point(141, 329);
            this.btn_addalias.Name = "btn_addalias";
            this.btn_addalias.Size = new System.Drawing.Size(28, 25);
            this.btn_addalias.TabIndex = 6;
            this.toolTip.SetToolTip(this.btn_addalias, "Add new alias");
            this.btn_addalias.UseVisualStyleBackColor = true;
            this.btn_addalias.Click += new System.EventHandler(this.btn_addalias_Click);
            // 
            // btn_deletealias
            // 
            this.btn_deletealias.Image = global::TypeRunner.GUI.Properties.Resources.DeleteHS;
            this.btn_deletealias.Location = new System.Drawing.Point(141, 363);
            this.btn_deletealias.Name = "btn_deletealias";
            this.btn_deletealias.Size = new System.Drawing.Size(28, 25);
            this.btn_deletealias.TabIndex = 4;
            this.toolTip.SetToolTip(this.btn_deletealias, "Delete selected alias");
            this.btn_deletealias.UseVisualStyleBackColor = true;
            this.btn_deletealias.Click += new System.EventHandler(this.btn_deletealias_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tb_name);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.tb_description);
            this.groupBox3.Location = new System.Drawing.Point(174, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 68);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Alias Information";
            // 
            // tb_name
            // 
            this.tb_name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tb_name.Location = new System.Drawing.Point(78, 16);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(305, 21);
            this.tb_name.TabIndex = 1;
            this.tb_name.TextChanged += new System.EventHandler(this.tb_name_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "Description";
            // 
            // tb_description
            // 
            this.tb_description.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tb_description.Location = new System.Drawing.Point(78, 41);
            this.tb_description.Name = "tb_description";
            this.tb_description.Size = new System.Drawing.Size(305, 21);
            this.tb_description.TabIndex = 2;
            this.tb_description.TextChanged += new System.EventHandler(this.tb_description_TextChanged);
            // 
            // ms_variables
            // 
            this.ms_variables.Name = "ms_variables";
            this.ms_variables.Size = new System.Drawing.Size(61, 4);
            // 
            // frm_aliasmanager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 420);
            this.Controls.Add(this.btn_addalias);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_deletealias);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_aliaslist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_aliasmanager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alias Manager";
            this.Load += new System.EventHandler(this.frm_aliasmanager_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.ListBox lb_commandlist;
        private System.Windows.Forms.Button btn_down;
        private System.Windows.Forms.ListBox lb_aliaslist;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btn_deletealias;
        private System.Windows.Forms.TextBox tb_command;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_description;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_addalias;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_var;
        private System.Windows.Forms.ContextMenuStrip ms_variables;
    }
}
