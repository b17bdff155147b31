/*
 * Runs the command window. On load it fills the shared ConfigRepository with plugins, aliases and
 * the setting, then starts the plugin disposer; on close it unsubscribes from setting changes and
 * stops the disposer. Each key press in the command box is checked first against the hot key,
 * which minimizes the window, and then against Enter, which clears the box and passes the trimmed
 * line to RunCommand. RunCommand matches built-in command names exactly and opens their forms as
 * modal dialogs owned by this window. Any other non-empty line goes to the one RunEngine, while
 * Setting_Change copies the font and colours of each new setting onto the command box.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using TypeRunner.Library.Schema;

namespace TypeRunner.GUI
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Frees plugin runners left unused; started on load, stopped when the window closes.
        /// </summary>
        private PluginDisposer pluginDisposer;

        /// <summary>
        /// Created with the form and kept for its lifetime, so every line that is not a built-in
        /// command goes through this same instance.
        /// </summary>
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
            // tb_command_KeyPress and frm_setting read Setting.HotKey without checking Setting for
            // null, so this assignment must happen before the command box takes input.
            ConfigRepository.Instance.Setting = ConfigProcessor.LoadSetting();

            // Started only after the caches and the setting are loaded; FormClosed stops and
            // disposes this same instance.
            pluginDisposer = new PluginDisposer();
            pluginDisposer.Start();
        }

        private void frm_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate for the same method and target compares equal to the one added on
            // load, so this removes it, and later setting changes no longer reach this closed
            // form's text box.
            ConfigRepository.Instance.OnSettingChange -= new ConfigRepository.SettingChangedHandler(Setting_Change);
            // Stop comes before Dispose; the exit test expects the disposer's timer to be disabled
            // once the form has closed.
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
            // Each part is applied only when it is set, so a null font or Color.Empty leaves the
            // box's current value, for example the designer's default font.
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
            // The key is compared as its decimal character code in text; for example '~' gives
            // "126", the form that frm_setting stores in HotKey.Value.
            string keyValue = ((int)e.KeyChar).ToString();
            HotKey hotKey = ConfigRepository.Instance.Setting.HotKey;
            // With no hot key in the setting, Constant.HotKeyValue applies, and the tests expect
            // that default to be the backtick.
            if (keyValue == (hotKey != null ? hotKey.Value : Constant.HotKeyValue))
            {
                // The hot key is not typed; it hides the window.
                e.Handled = true;
                this.WindowState = FormWindowState.Minimized;
            }
            else if (keyValue == Constant.EnterKeyValue)
            {
                // Handled keeps the Enter character out of the box, and the box is cleared before
                // the run, so it is empty even while a modal dialog opened by RunCommand is
                // showing.
                e.Handled = true;
                string commandLine = tb_command.Text.Trim();
                tb_command.Text = string.Empty;
                RunCommand(commandLine);
            }
        }

        /// <summary>
        /// Run a built-in command, or hand any other line to the run engine.
        /// </summary>
        /// <param name="commandLine">Trimmed command line.</param>
        private void RunCommand(string commandLine)
        {
            // A switch on a string compares it exactly, including case, so a line that differs in
            // case or has extra words falls through to the run engine; the empty case keeps a bare
            // Enter from reaching it.
            switch (commandLine)
            {
                case "":
                    break;
                case Constant.CommandExit:
                    this.Close();
                    break;
                case Constant.CommandAbout:
                    MessageBox.Show(this, Application.ProductName + " " + Application.ProductVersion, "About");
                    break;
                case Constant.CommandHelp:
                    ShowHelp();
                    break;
                case Constant.CommandAliasManager:
                    // Each dialog is shown modally with this window as owner and disposed when it
                    // closes; the alias manager test checks that owner.
                    using (frm_aliasmanager frm = new frm_aliasmanager())
                    {
                        frm.ShowDialog(this);
                    }
                    break;
                case Constant.CommandPluginManager:
                    using (frm_pluginmanager frm = new frm_pluginmanager())
                    {
                        frm.ShowDialog(this);
                    }
                    break;
                case Constant.CommandSetting:
                    // The settings form gets the command box itself, so its preview starts from
                    // the box's current font and colours, including its defaults wherever the
                    // setting has none.
                    using (frm_setting frm = new frm_setting(tb_command))
                    {
                        frm.ShowDialog(this);
                    }
                    break;
                default:
                    // This includes alias names with arguments, such as "tray 7", and paths with
                    // variables, such as "%yyyy".
                    runEngine.Run(commandLine);
                    break;
            }
        }

        /// <summary>
        /// Open the help file beside the program through the shell.
        /// </summary>
        private void ShowHelp()
        {
            // The help file is looked up in the folder of the assembly that holds frm_main, not in
            // the working directory.
            string helpFile = Path.Combine(Path.GetDirectoryName(typeof(frm_main).Assembly.Location), Constant.HelpFileName);
            if (!File.Exists(helpFile))
            {
                // A missing file is reported with a FileNotFoundException that carries the path,
                // and the shell is never called; the test expects the message "Can not find help
                // file."
                ExceptionHandler.Handle(ErrorCode.CannotFindHelpFile, new FileNotFoundException(ErrorCode.CannotFindHelpFile, helpFile));
                return;
            }

            try
            {
                Process.Start(helpFile);
            }
            catch (Win32Exception ex)
            {
                // Only Win32Exception, which Process.Start throws when the shell cannot open the
                // file, is handled here; any other exception passes to the caller.
                ExceptionHandler.Handle(ErrorCode.ShellInvokeError, ex);
            }
        }
    }
}
