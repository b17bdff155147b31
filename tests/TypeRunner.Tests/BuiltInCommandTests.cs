/*
 * Checks each built-in command of the main window, and the hot key, through typed input. The exit
 * test reads the plugin disposer's timer to confirm that loading starts it and closing stops it.
 * The help tests need Help.chm beside the assembly that holds frm_main, and one of them moves that
 * file aside and back. The setting tests change the preview in the settings form, save or close
 * the form, and then check the command box, setting.xml and the hot key handling.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TypeRunner.GUI;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using Xunit;

namespace TypeRunner.Tests
{
    public class BuiltInCommandTests
    {
        /// <summary>
        /// Returns the System.Timers.Timer held by the window's pluginDisposer field; its Enabled
        /// flag shows whether the disposer is running.
        /// </summary>
        private static System.Timers.Timer DisposerTimer(frm_main main)
        {
            return (System.Timers.Timer)Ui.Field(Ui.Field(main, "pluginDisposer"), "timer");
        }

        [Fact]
        public void ExitEndsTheProgramAndStopsTheDisposer()
        {
            using (new WorkDir())
            {
                frm_main main = new frm_main();
                Ui.Run(main, delegate
                {
                    // Load has run by now, so the disposer has already been started.
                    Assert.True(DisposerTimer(main).Enabled);
                    // The spaces around the command check that the line is trimmed before it is
                    // matched.
                    Ui.Type(Ui.Find<TextBox>(main, "tb_command"), "  exit ");
                    return true;
                });
                // Exit closes the main form, which disposes it and runs FormClosed, and that stops
                // the disposer.
                Assert.True(main.IsDisposed);
                Assert.False(DisposerTimer(main).Enabled);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (new WorkDir())
            {
                frm_main main = new frm_main();
                Ui.Run(main, Ui.Typing(main, "about"), delegate
                {
                    Form about = Ui.OpenByText("About");
                    if (about == null)
                    {
                        return false;
                    }

                    // The product name and version are joined by one space, so this expects the
                    // test build's product data to read "TypeRunner 1.0.0".
                    Assert.Equal("TypeRunner 1.0.0", Ui.Field(about, "msgbox_text"));
                    about.Close();
                    return true;
                });
            }
        }

        [Fact]
        public void HelpOpensTheHelpFileBesideTheProgram()
        {
            using (new WorkDir())
            {
                // The help file must exist beside the assembly for this test to check the path
                // where the file is found.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(frm_main).Assembly.Location), "Help.chm")));
                frm_main main = new frm_main();
                int ticks = 0;
                Ui.Run(main, Ui.Typing(main, "help"), delegate
                {
                    // Under Mono the shell cannot open a .chm; that failure is not shown.
                    Assert.Null(Ui.Open("frm_exception"));
                    // No error window may appear over ten runs of this step before it passes.
                    return ++ticks == 10;
                });
            }
        }

        [Fact]
        public void HelpReportsAMissingHelpFile()
        {
            string help = Path.Combine(Path.GetDirectoryName(typeof(frm_main).Assembly.Location), "Help.chm");
            // The help file is moved aside for this test only, and finally moves it back even if
            // the test fails, because the other help test needs it.
            File.Move(help, help + ".away");
            try
            {
                using (new WorkDir())
                {
                    frm_main main = new frm_main();
                    Ui.Run(main, Ui.Typing(main, "help"), Ui.Error("Can not find help file."));
                }
            }
            finally
            {
                File.Move(help + ".away", help);
            }
        }

        [Fact]
        public void HotKeyIsNotTypedAndMinimizes()
        {
            using (new WorkDir())
            {
                frm_main main = new frm_main();
                Ui.Run(main, delegate
                {
                    // A backtick is the default hot key while no setting gives one; Handled being
                    // true shows that it was not typed into the box.
                    KeyPressEventArgs key = new KeyPressEventArgs('`');
                    Ui.Raise(Ui.Find<TextBox>(main, "tb_command"), "OnKeyPress", key);
                    Assert.True(key.Handled);
                    return true;
                }, delegate
                {
                    // The step returns false until the window is minimized.
                    return main.WindowState == FormWindowState.Minimized;
                });
            }
        }

        [Fact]
        public void SettingIsAppliedAtOnceSavedAndItsHotKeyMinimizes()
        {
            using (WorkDir dir = new WorkDir())
            {
                frm_main main = new frm_main();
                TextBox box = null;
                Ui.Run(main, delegate
                {
                    box = Ui.Find<TextBox>(main, "tb_command");
                    Ui.Type(box, "setting");
                    return true;
                }, delegate
                {
                    Form setting = Ui.Open("frm_setting");
                    if (setting == null)
                    {
                        return false;
                    }

                    // With no hot key saved yet, the settings form shows the default hot key as a
                    // backtick.
                    Assert.Equal("`", Ui.Find<TextBox>(setting, "tb_hotkey").Text);
                    TextBox preview = Ui.Find<TextBox>(setting, "tb_preview");
                    // The preview is set directly in place of the font and colour dialogs, since
                    // Save reads only the preview.
                    preview.Font = new Font(preview.Font.FontFamily, 15, FontStyle.Italic);
                    preview.ForeColor = Color.FromArgb(1, 2, 3);
                    preview.BackColor = Color.FromArgb(250, 240, 230);
                    // A key press replaces the hot key box's text with "~" instead of adding to
                    // it.
                    Ui.Raise(Ui.Find<TextBox>(setting, "tb_hotkey"), "OnKeyPress", new KeyPressEventArgs('~'));
                    Ui.Find<Button>(setting, "btn_save").PerformClick();
                    return true;
                }, delegate
                {
                    // Save has closed the settings form and applied the setting to the command box
                    // at once.
                    Assert.Null(Ui.Open("frm_setting"));
                    Assert.Equal(15f, box.Font.Size);
                    Assert.Equal(Color.FromArgb(1, 2, 3), box.ForeColor);
                    Assert.Equal(Color.FromArgb(250, 240, 230), box.BackColor);

                    SettingEntity saved = ConfigProcessor.LoadSetting();
                    Assert.True(saved.Font.Italic);
                    Assert.Equal(15f, saved.Font.Size);
                    Assert.Equal(Color.FromArgb(250, 240, 230), saved.BackColor);
                    // The hot key is stored as its decimal character code, and '~' is 126.
                    Assert.Equal("126", saved.HotKey.Value);

                    // The old backtick no longer matches the hot key, so it is left unhandled,
                    // while "~" now minimizes the window.
                    KeyPressEventArgs oldKey = new KeyPressEventArgs('`');
                    Ui.Raise(box, "OnKeyPress", oldKey);
                    Assert.False(oldKey.Handled);
                    Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs('~'));
                    return true;
                }, delegate
                {
                    return main.WindowState == FormWindowState.Minimized;
                });
            }
        }

        [Fact]
        public void SettingClosedWithoutSaveChangesNothing()
        {
            using (WorkDir dir = new WorkDir())
            {
                frm_main main = new frm_main();
                Ui.Run(main, Ui.Typing(main, "setting"), delegate
                {
                    Form setting = Ui.Open("frm_setting");
                    if (setting == null)
                    {
                        return false;
                    }

                    // A new hot key is chosen, but the form is left with Close, so nothing reaches
                    // the repository or the disk.
                    Ui.Raise(Ui.Find<TextBox>(setting, "tb_hotkey"), "OnKeyPress", new KeyPressEventArgs('~'));
                    Ui.Find<Button>(setting, "btn_close").PerformClick();
                    return true;
                }, delegate
                {
                    // HotKey stays null, and no setting.xml is written in the work folder.
                    Assert.Null(ConfigRepository.Instance.Setting.HotKey);
                    Assert.False(File.Exists(Path.Combine(dir.Path, "setting.xml")));
                    return true;
                });
            }
        }
    }
}
