using System;
using System.Windows.Forms;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using TypeRunner.Library.Schema;

namespace TypeRunner.GUI
{
    public partial class frm_setting : Form
    {
        /// <summary>
        /// The preview box holds the chosen font and colours; the hot key box the chosen key.
        /// </summary>
        /// <param name="commandBox">The main window's command box, which shows the current setting
        /// or, where setting.xml gave none, its own font and colours.</param>
        public frm_setting(Control commandBox)
        {
            InitializeComponent();
            tb_preview.Font = commandBox.Font;
            tb_preview.ForeColor = commandBox.ForeColor;
            tb_preview.BackColor = commandBox.BackColor;
            HotKey hotKey = ConfigRepository.Instance.Setting.HotKey;
            tb_hotkey.Text = hotKey != null ? hotKey.Name : ((char)int.Parse(Constant.HotKeyValue)).ToString();
        }

        private void btn_font_Click(object sender, EventArgs e)
        {
            fontDialog.Font = tb_preview.Font;
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
            {
                tb_preview.Font = fontDialog.Font;
            }
        }

        private void btn_forecolor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = tb_preview.ForeColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                tb_preview.ForeColor = colorDialog.Color;
            }
        }

        private void btn_backcolor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = tb_preview.BackColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                tb_preview.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// The hot key box takes one key press instead of text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_hotkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            tb_hotkey.Text = e.KeyChar.ToString();
        }

        /// <summary>
        /// Apply the setting at once (the main window listens to OnSettingChange) and write
        /// setting.xml.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            SettingEntity setting = new SettingEntity();
            setting.Font = tb_preview.Font;
            setting.ForeColor = tb_preview.ForeColor;
            setting.BackColor = tb_preview.BackColor;
            setting.HotKey = new HotKey();
            setting.HotKey.Name = tb_hotkey.Text;
            setting.HotKey.Value = ((int)tb_hotkey.Text[0]).ToString();
            ConfigRepository.Instance.Setting = setting;
            ConfigProcessor.SaveSetting();
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
