/*
 * Lets the user edit the aliases held in ConfigRepository.Instance.AliasCache, where each alias
 * has a name, a description and an ordered list of command strings. On load the alias list is
 * filled from the cache and the variable menu is built. Picking an alias copies its fields into
 * the name box, the description box and the command list. Command and name edits change only these
 * controls, while deleting an alias removes it from the cache at once; both set isNeedSave, which
 * enables Save. SaveAlias then rebuilds an AliasEntity from the controls, swaps it into the cache
 * and writes all aliases through ConfigProcessor.SaveAliases.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TypeRunner.GUI.Properties;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using TypeRunner.Library.Exceptions;

namespace TypeRunner.GUI
{
    public partial class frm_aliasmanager : Form
    {
        /// <summary>
        /// True while the controls or the cache hold changes not yet written to storage; every
        /// place that sets it also enables btn_save, and SaveAlias clears both together.
        /// </summary>
        private bool isNeedSave = false;
        /// <summary>
        /// The name given to each alias created with the add-alias button; nothing in this class
        /// changes it.
        /// </summary>
        private string newAliasName = "Alias1";

        public frm_aliasmanager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show all alias information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_aliasmanager_Load(object sender, EventArgs e)
        {
            // With an empty cache nothing is added and no selection is made, because setting
            // SelectedIndex to 0 on an empty list would throw.
            if (ConfigRepository.Instance.AliasCache.Count != 0)
            {
                // BeginUpdate holds off repainting until EndUpdate while the items are added one
                // by one.
                lb_aliaslist.BeginUpdate();
                ListBoxItem item;
                foreach (AliasEntity entity in ConfigRepository.Instance.AliasCache.Values)
                {
                    item = new ListBoxItem();
                    item.Name = entity.Name;
                    // Name and OriginalName start equal; Name then follows edits in the name box,
                    // while OriginalName stays the cache key until SaveAlias.
                    item.OriginalName = entity.Name;
                    lb_aliaslist.Items.Add(item);
                }
                lb_aliaslist.EndUpdate();
                // The list is sorted, so index 0 is the first name in sort order, not the first
                // cache entry; selecting it raises SelectedIndexChanged, which fills the fields.
                lb_aliaslist.SelectedIndex = 0;
            }

            CreateVarMenu();
        }

        /// <summary>
        /// Variable item has been clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void varItem_Click(object sender, EventArgs e)
        {
            // Only the entries built in CreateVarMenu subscribe this handler, so the sender is a
            // ToolStripMenuItem.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The Tag holds the variable text; it is appended at the end of the command box, not
            // at the caret.
            tb_command.Text += item.Tag as string; 
        }

        /// <summary>
        /// New alias has been selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_aliaslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBoxItem item = lb_aliaslist.SelectedItem as ListBoxItem;
            // Looked up by OriginalName, since Name follows the name box while it is edited. A new
            // alias that has not been saved yet is not in the cache, so selecting it leaves the
            // fields as they are.
            if (item != null
                && ConfigRepository.Instance.AliasCache.ContainsKey(item.OriginalName))
            {
                // Setting tb_name and tb_description here runs their TextChanged handlers, whose
                // Focused tests keep this load from counting as an edit while the list has focus.
                AliasEntity entity = ConfigRepository.Instance.AliasCache[item.OriginalName];
                tb_description.Text = entity.Description;
                tb_name.Text = entity.Name;
                lb_commandlist.BeginUpdate();
                // Cleared before refilling so the commands of the previously selected alias do not
                // stay in the list.
                lb_commandlist.Items.Clear();
                foreach (string cmd in entity.Commands)
                {
                    lb_commandlist.Items.Add(cmd);
                }

                lb_commandlist.EndUpdate();
                // Selecting the first command enables btn_delete through
                // lb_commandlist_SelectedIndexChanged; with no commands the selection stays unset.
                if (lb_commandlist.Items.Count != 0)
                {
                    lb_commandlist.SelectedIndex = 0;
                }
            }
        }

        private void lb_commandlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are command strings, so null means nothing is selected, and the button is then
            // left as it is.
            string cmd = lb_commandlist.SelectedItem as string;
            if (cmd != null)
            {
                btn_delete.Enabled = true;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Asks only when something changed; on No the form closes without SaveAlias, so
            // nothing is written to storage by this form.
            if (isNeedSave)
            {
                DialogResult result = MessageBox.Show("Alias has been changed, save it?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // SaveAlias stores the alias selected at that moment and then writes all
                    // aliases.
                    SaveAlias();
                }
            }

            this.Close();
        }

        /// <summary>
        /// Add command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Empty text adds nothing, but text of only spaces is still added.
            if (!string.IsNullOrEmpty(tb_command.Text))
            {
                // Appended to the end; on save the list order becomes the order of the entity's
                // Commands.
                lb_commandlist.Items.Add(tb_command.Text);
                tb_command.Text = string.Empty;
                if (!isNeedSave)
                {
                    isNeedSave = true;
                    btn_save.Enabled = true;
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            SaveAlias();
        }

        private void tb_description_TextChanged(object sender, EventArgs e)
        {
            // The cache is looked up under the text in the name box, not under the item's
            // OriginalName, so while that text is not a key, description edits alone do not set
            // the flag. The Focused test keeps text set by code from counting as an edit.
            // Comparing with the cached entry's description means retyping the stored text raises
            // nothing, but once the flag is raised it is not cleared here.
            if (!string.IsNullOrEmpty(tb_name.Text))
            {
                string key = tb_name.Text;
                if (ConfigRepository.Instance.AliasCache.ContainsKey(key)
                    && tb_description.Focused
                    && !string.Equals(tb_description.Text, ConfigRepository.Instance.GetAliasEntity(key).Description)
                    && !isNeedSave)
                {
                    isNeedSave = true;
                    btn_save.Enabled = true;
                }
            }
        }

        private void tb_name_TextChanged(object sender, EventArgs e)
        {
            ListBoxItem item = lb_aliaslist.SelectedItem as ListBoxItem;
            if (item != null)
            {
                // Only typing in the focused box counts as an edit; text set by code, as when an
                // alias is selected or added, only renames the list entry.
                if (tb_name.Focused
                    && tb_name.Text != item.Name
                    && !isNeedSave)
                {
                    isNeedSave = true;
                    btn_save.Enabled = true;
                }

                // Name is what the list shows through ToString; OriginalName keeps the cache key
                // until SaveAlias.
                item.Name = tb_name.Text;
                // Assigning the item back into its own slot makes the list show the new text.
                lb_aliaslist.Items[lb_aliaslist.SelectedIndex] = item;
                // A sorted list may move the item to another slot; the selection follows it
                // without loading the fields again.
                if (lb_aliaslist.SelectedItem != item)
                {
                    // The handler is detached while the selection moves, because it would reload
                    // the cached alias and overwrite the name being typed.
                    lb_aliaslist.SelectedIndexChanged -= lb_aliaslist_SelectedIndexChanged;
                    lb_aliaslist.SelectedItem = item;
                    lb_aliaslist.SelectedIndexChanged += lb_aliaslist_SelectedIndexChanged;
                }
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no command is selected.
            if (lb_commandlist.SelectedIndex < 0)
            {
                return;
            }

            lb_commandlist.Items.RemoveAt(lb_commandlist.SelectedIndex);
            if (!isNeedSave)
            {
                isNeedSave = true;
                btn_save.Enabled = true;
            }
        }

        /// <summary>
        /// Delete alias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_deletealias_Click(object sender, EventArgs e)
        {
            // Shared with the Delete key on the alias list through DeleteAlias.
            DeleteAlias();
        }

        /// <summary>
        /// Add an new alias.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_addalias_Click(object sender, EventArgs e)
        {
            ListBoxItem item = new ListBoxItem();
            item.Name = newAliasName;
            // Not saved yet, so it has no cache key: saving it must not replace an alias that
            // already has the starting name.
            item.OriginalName = string.Empty;
            // Add returns the slot where the sorted list placed the item, which need not be the
            // last one.
            int index = lb_aliaslist.Items.Add(item);
            // Selecting the new item raises SelectedIndexChanged, but it is not in the cache yet,
            // so the fields are cleared here instead.
            lb_aliaslist.SelectedIndex = index;
            lb_commandlist.Items.Clear();
            // This runs tb_name_TextChanged, which copies the text into the new item; no save flag
            // is raised, because focus moves to the box only on the next line.
            tb_name.Text = newAliasName;
            tb_name.Focus();
            // The fields are cleared but the save flag is not set, so a new alias becomes savable
            // only after an edit.
            tb_description.Text = string.Empty;
            tb_command.Text = string.Empty;
        }

        /// <summary>
        /// Browse file for command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_browse_Click(object sender, EventArgs e)
        {
            // Cleared first so that a cancelled dialog leaves FileName empty and the command box
            // keeps its text.
            openFileDialog.FileName = string.Empty;
            openFileDialog.ShowDialog(this);
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
            {
                // The chosen path replaces the whole command text instead of being appended.
                this.tb_command.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Move selected item up.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_up_Click(object sender, EventArgs e)
        {
            // Index 0 cannot move up; MoveListBoxItem itself does nothing when no command is
            // selected.
            if (this.lb_commandlist.SelectedIndex != 0)
            {
                MoveListBoxItem(true);
                SetSaveFlag();
            }
        }

        /// <summary>
        /// Move selected item down.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_down_Click(object sender, EventArgs e)
        {
            // The last index cannot move down; for an empty list Count - 1 is -1, which equals
            // SelectedIndex, so nothing happens.
            if (this.lb_commandlist.SelectedIndex != this.lb_commandlist.Items.Count - 1)
            {
                MoveListBoxItem(false);
                SetSaveFlag();
            }
        }

        private void lb_commandlist_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so it equals Keys.Delete only when Delete is pressed
            // alone.
            if (e.KeyData == Keys.Delete && this.lb_commandlist.SelectedIndex >= 0)
            {
                this.lb_commandlist.Items.RemoveAt(this.lb_commandlist.SelectedIndex);
                SetSaveFlag();
            }
        }

        private void tb_command_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds the command as the Add button does, and also marks the alias as changed.
            if (e.KeyData == Keys.Return && !string.IsNullOrEmpty(this.tb_command.Text))
            {
                this.lb_commandlist.Items.Add(this.tb_command.Text);
                this.tb_command.Text = String.Empty;
                SetSaveFlag();
            }
        }

        private void lb_commandlist_DoubleClick(object sender, EventArgs e)
        {
            if (this.lb_commandlist.SelectedItem != null)
            {
                // Copies the command into the edit box to reuse it; the list entry itself stays.
                this.tb_command.Text = this.lb_commandlist.SelectedItem as string;
            }
        }

        private void btn_var_Click(object sender, EventArgs e)
        {
            // Opens the menu at the button's lower-right corner, since the offsets are the
            // button's width and height in its own coordinates.
            this.ms_variables.Show(this.btn_var, btn_var.Width, btn_var.Height);
        }

        /// <summary>
        /// Delete alias by key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_aliaslist_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, unlike the KeyData test on the command list, so Delete
            // with Shift or Ctrl held also deletes here.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteAlias();
            }
        }

        /// <summary>
        /// Set save flag.
        /// </summary>
        private void SetSaveFlag()
        {
            // Shared by the editing handlers so the flag and the Save button change together.
            if (!isNeedSave)
            {
                isNeedSave = true;
                btn_save.Enabled = true;
            }
        }

        /// <summary>
        /// Save alias.
        /// </summary>
        private void SaveAlias()
        {
            ListBoxItem item = lb_aliaslist.SelectedItem as ListBoxItem;
            if (item != null)
            {
                // The key under which the alias was loaded or last saved; a new alias has no entry
                // under it.
                string key = item.OriginalName;
                // A name that another alias holds already is refused before anything is removed.
                if (this.tb_name.Text != key && ConfigRepository.Instance.AliasCache.ContainsKey(this.tb_name.Text))
                {
                    AliasAlreadyExistException exists = new AliasAlreadyExistException(string.Format(ErrorCode.AliasAlreadyExist, this.tb_name.Text));
                    ExceptionHandler.Handle(exists.Message, exists);
                    return;
                }

                // The old entry is removed so that a renamed alias is not kept under both names.
                // For example, renaming "build" to "deploy" removes "build" and then adds
                // "deploy".
                if (ConfigRepository.Instance.AliasCache.ContainsKey(key))
                {
                    ConfigRepository.Instance.RemoveAliasInfo(key);
                }

                AliasEntity newEntity = new AliasEntity();
                newEntity.Name = this.tb_name.Text;
                newEntity.Description = this.tb_description.Text;
                // A fresh collection is built from the list, so the saved commands keep the list's
                // order.
                newEntity.Commands = new System.Collections.ObjectModel.Collection<string>();

                string cmd;
                foreach (object obj in this.lb_commandlist.Items)
                {
                    cmd = obj as string;
                    // Any entry that is not a non-empty string is skipped.
                    if (!string.IsNullOrEmpty(cmd))
                    {
                        newEntity.Commands.Add(cmd);
                    }
                }

                // Added after the removal, so when the name is unchanged the same key is stored
                // again with the new values.
                ConfigRepository.Instance.AddAliasInfo(newEntity);
                // Both names now equal the saved name, so later lookups, renames and deletes start
                // from it.
                item.Name = tb_name.Text;
                item.OriginalName = tb_name.Text;
            }

            // Written even when no alias is selected, as after a delete, so the deletion is saved.
            ConfigProcessor.SaveAliases();
            // Cleared only after the write, so the Close prompt stops asking once the changes are
            // stored.
            this.isNeedSave = false;
            this.btn_save.Enabled = false;
        }

        /// <summary>
        /// Move list item up or down.
        /// </summary>
        /// <param name="isMoveUp"></param>
        private void MoveListBoxItem(bool isMoveUp)
        {
            if (lb_commandlist.SelectedItem != null)
            {
                object moveItem = lb_commandlist.SelectedItem;
                // Example: with three commands and index 1 selected, moving up gives target 0 and
                // moving down gives target 2; the callers keep the target within 0 to Count - 1.
                int originalIndex = lb_commandlist.SelectedIndex;
                int targetIndex = 0;
                if (isMoveUp)
                {
                    targetIndex = originalIndex - 1;
                }
                else
                {
                    targetIndex = originalIndex + 1;
                }

                // Removing first shifts the later items up by one, so inserting at targetIndex
                // places the item one step from its start in either direction; [a,b,c] moving b
                // down gives [a,c,b].
                lb_commandlist.Items.RemoveAt(originalIndex);
                lb_commandlist.Items.Insert(targetIndex, moveItem);
                // Reselects the moved item so repeated clicks keep moving the same command.
                lb_commandlist.SelectedIndex = targetIndex;
            }
        }

        private void CreateVarMenu()
        {
            // Each entry shows its variable text and a label formatted by
            // Constant.VarMenuItemPattern, and it carries the variable text in Tag for
            // varItem_Click to append.
            ToolStripMenuItem item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarYear4bit, "Four bit year"));
            item.Tag = Constant.VarYear4bit;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);

            item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarYear, "Two bit year"));
            item.Tag = Constant.VarYear;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);

            item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarMonth, "Two bit month"));
            item.Tag = Constant.VarMonth;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);

            item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarDay, "Two bit day"));
            item.Tag = Constant.VarDay;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);

            item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarHour, "Two bit hour"));
            item.Tag = Constant.VarHour;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);

            item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarMinute, "Two bit minute"));
            item.Tag = Constant.VarMinute;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);

            item = new ToolStripMenuItem(string.Format(Constant.VarMenuItemPattern, Constant.VarSecond, "Two bit second"));
            item.Tag = Constant.VarSecond;
            item.Click += new EventHandler(varItem_Click);
            ms_variables.Items.Add(item);
        }

        /// <summary>
        /// Delete alias from alias list.
        /// </summary>
        private void DeleteAlias()
        {
            if (this.lb_aliaslist.SelectedItem != null)
            {
                ListBoxItem item = (ListBoxItem)this.lb_aliaslist.SelectedItem;
                // The cache holds the alias under OriginalName, which a rename in the name box
                // leaves as it is.
                string key = item.OriginalName;
                // The prompt shows Name, the text in the list, which can differ from the cache key
                // after an unsaved rename.
                DialogResult result = MessageBox.Show(string.Format("Confirm to delete alias '{0}'?", item.Name), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // An alias that was never saved has no cache entry under its key, so only its
                    // list entry is removed.
                    if (ConfigRepository.Instance.AliasCache.ContainsKey(key))
                    {
                        ConfigRepository.Instance.RemoveAliasInfo(key);
                    }

                    // The deletion is written to storage by a later SaveAlias.
                    SetSaveFlag();
                    // The fields are cleared afterwards so that they do not keep the deleted
                    // alias's values.
                    this.lb_aliaslist.Items.RemoveAt(this.lb_aliaslist.SelectedIndex);
                    this.lb_commandlist.Items.Clear();
                    this.tb_name.Text = string.Empty;
                    this.tb_description.Text = string.Empty;
                    this.tb_command.Text = string.Empty;
                }
            }
        }
    }
}
