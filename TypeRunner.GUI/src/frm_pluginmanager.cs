/*
 * Lists the commands of the plugins in the shared ConfigRepository cache in a tree grouped by
 * category, and shows details for the selected command. On load, each command becomes a child node
 * under a root node named after its category. Selecting a command node finds its plugin from the
 * node's text, then fills the plugin labels, the command labels and the help box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using TypeRunner.Library;
using TypeRunner.Library.Entity;
using TypeRunner.Library.Schema;

namespace TypeRunner.GUI {
    public partial class frm_pluginmanager : Form {
        public frm_pluginmanager() {
            InitializeComponent();
        }

        private void frm_pluginmanager_Load(object sender, EventArgs e) {
            // Redrawing is held off until EndUpdate, while all nodes are added.
            tv_pluginList.BeginUpdate();
            TreeNode _category, _command;
            foreach (PluginEntity _pluginEntity in ConfigRepository.Instance.PluginCache.Values)
            {
                foreach (PluginCommandInfoEntity _pluginCommandInfoEntity in _pluginEntity.Commands.Values)
                {
                    if (tv_pluginList.Nodes.ContainsKey(_pluginCommandInfoEntity.Category))
                    {
                        _category = tv_pluginList.Nodes[_pluginCommandInfoEntity.Category];
                    }
                    else
                    {
                        _category = new TreeNode(_pluginCommandInfoEntity.Category);
                        // Nodes.ContainsKey matches on Name, not Text. Without this line each
                        // command would add another root node. With it, two commands in category
                        // "Text" share one node.
                        _category.Name = _pluginCommandInfoEntity.Category;
                        tv_pluginList.Nodes.Add(_category);
                    }
                    _command = new TreeNode(_pluginCommandInfoEntity.Name);
                    _category.Nodes.Add(_command);
                }
            }
            tv_pluginList.EndUpdate();
            tv_pluginList.ExpandAll();
        }

        private void btn_close_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void tv_pluginList_AfterSelect(object sender, TreeViewEventArgs e) {
            // Level 0 holds categories and level 1 holds commands. Only commands have details to
            // show.
            if (1 == e.Node.Level)
            {
                string _pluginName = ConfigRepository.Instance.GetPluginNameByPluginCommand(e.Node.Text);
                PluginEntity _plugin = ConfigRepository.Instance.PluginCache[_pluginName];
                lb_author.Text = "Author: " + _plugin.Info.Author;
                lb_email.Text = "Email: " + _plugin.Info.EmailAddress;
                lb_assemblyname.Text = "Assembly name: " + _plugin.Info.AssemblyName;

                // The node text was set from the command's Name and is used here as the key into
                // the plugin's Commands.
                PluginCommandInfoEntity _pluginCommand = _plugin.Commands[e.Node.Text];
                lb_name.Text = "Command name: " + _pluginCommand.Name;
                lb_description.Text = "Description: " + _pluginCommand.Description;
                tb_help.Text = _pluginCommand.Help;
            }
        }
    }
}
