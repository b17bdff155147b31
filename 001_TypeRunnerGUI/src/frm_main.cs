using System;
using System.Drawing;
using System.Windows.Forms;
using TypeRunner.Library;
using TypeRunner.Library.Entity;

namespace TypeRunner.GUI
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Frees plugin runners left unused; started on load, stopped when the window closes.
        /// </summary>
        private PluginDisposer pluginDisposer;

        private RunEngine runEngine = new RunEngine();

        public frm_main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load plugins, aliases and setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_main_Load(object sender, EventArgs e)
        {
            // Subscribed first, so assigning the loaded setting below applies it.
            ConfigRepository.Instance.OnSettingChange += new ConfigRepository.SettingChangedHandler(Setting_Change);
            ConfigRepository.Instance.PluginCache = ConfigProcessor.LoadPluginConfig();
            ConfigRepository.Instance.AliasCache = ConfigProcessor.LoadAliases();
            ConfigRepository.Instance.Setting = ConfigProcessor.LoadSetting();

            pluginDisposer = new PluginDisposer();
            pluginDisposer.Start();
        }

        private void frm_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            ConfigRepository.Instance.OnSettingChange -= new ConfigRepository.SettingChangedHandler(Setting_Change);
            pluginDisposer.Stop();
            pluginDisposer.Dispose();
        }

        /// <summary>
        /// Apply the font and colours that the setting holds to the command box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Setting_Change(object sender, EventArgs e)
        {
            SettingEntity setting = ConfigRepository.Instance.Setting;
            if (setting.Font != null)
            {
                tb_command.Font = setting.Font;
            }

            if (setting.ForeColor != Color.Empty)
            {
                tb_command.ForeColor = setting.ForeColor;
            }

            if (setting.BackColor != Color.Empty)
            {
                tb_command.BackColor = setting.BackColor;
            }
        }

        private void tb_command_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((int)e.KeyChar).ToString() == Constant.EnterKeyValue)
            {
                e.Handled = true;
                string commandLine = tb_command.Text.Trim();
                if (commandLine.Length != 0)
                {
                    tb_command.Text = string.Empty;
                    runEngine.Run(commandLine);
                }
            }
        }
    }
}
