using System;
using System.IO;
using System.Windows.Forms;
using TypeRunner.GUI;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using Xunit;

namespace TypeRunner.Tests
{
    public class AliasTests
    {
        [Fact]
        public void ShellLineWithAVariableStartsTheExecutableItNames()
        {
            using (WorkDir dir = new WorkDir())
            {
                string marker = Path.Combine(dir.Path, "ran");
                dir.Script("v-" + DateTime.Now.Year + ".sh", "touch '" + marker + "'");
                frm_main main = new frm_main();
                Ui.Run(main, Ui.Typing(main, Path.Combine(dir.Path, "v-%yyyy.sh")), delegate
                {
                    return File.Exists(marker);
                });
            }
        }

        [Fact]
        public void AliasRunsItsLinesInOrderWithSlotsAndVariablesFilled()
        {
            using (WorkDir dir = new WorkDir())
            {
                dir.CopyPlugins();
                string drive = Path.Combine(dir.Path, "drive.txt");
                string seen = Path.Combine(dir.Path, "seen.txt");
                // The shell line copies what the plugin line sent to the drive, so it shows that
                // the plugin line ran first.
                dir.Script("s7-" + DateTime.Now.Year + ".sh", "cp '" + drive + "' '" + seen + "'");
                dir.Write("alias.xml", "<Aliases><AliasInfos Name=\"tray\"><CommandLine>cdtray open</CommandLine><CommandLine>" + Path.Combine(dir.Path, "s{0}-%yyyy.sh") + "</CommandLine></AliasInfos></Aliases>");
                using (new NativeStandardError(drive))
                {
                    frm_main main = new frm_main();
                    Ui.Run(main, Ui.Typing(main, "tray 7"), delegate
                    {
                        return File.Exists(seen) && File.ReadAllText(seen) == "set CDAudio door open\n";
                    });
                }
            }
        }

        [Fact]
        public void AliasManagerAddsReordersRenamesSavesAndDeletes()
        {
            using (WorkDir dir = new WorkDir())
            {
                frm_main main = new frm_main();
                Form manager = null;
                Ui.Run(main, Ui.Typing(main, "aliasmanager"), delegate
                {
                    manager = Ui.Open("frm_aliasmanager");
                    if (manager == null)
                    {
                        return false;
                    }

                    Assert.Same(main, manager.Owner);
                    Ui.Find<Button>(manager, "btn_addalias").PerformClick();
                    TextBox command = Ui.Find<TextBox>(manager, "tb_command");
                    command.Text = "/bin/first";
                    Ui.Find<Button>(manager, "btn_add").PerformClick();
                    command.Text = "/bin/second";
                    Ui.Raise(command, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Ui.Find<TextBox>(manager, "tb_description").Text = "two lines";
                    Ui.Find<Button>(manager, "btn_save").PerformClick();
                    Assert.Equal(new[] { "/bin/first", "/bin/second" }, ConfigProcessor.LoadAliases()["Alias1"].Commands);

                    Ui.Find<ListBox>(manager, "lb_commandlist").SelectedIndex = 1;
                    Ui.Find<Button>(manager, "btn_up").PerformClick();
                    Ui.Find<TextBox>(manager, "tb_name").Text = "both";
                    Ui.Find<Button>(manager, "btn_save").PerformClick();
                    AliasEntity saved = Assert.Single(ConfigProcessor.LoadAliases()).Value;
                    Assert.Equal("both", saved.Name);
                    Assert.Equal("two lines", saved.Description);
                    Assert.Equal(new[] { "/bin/second", "/bin/first" }, saved.Commands);
                    Assert.Equal("both", Ui.Find<ListBox>(manager, "lb_aliaslist").SelectedItem.ToString());

                    Ui.Find<Button>(manager, "btn_deletealias").PerformClick();
                    return true;
                }, Ui.Answer("Confirm", "Yes"), delegate
                {
                    Assert.Empty(ConfigRepository.Instance.AliasCache);
                    // Close asks to save the deletion.
                    Ui.Find<Button>(manager, "btn_close").PerformClick();
                    return true;
                }, Ui.Answer("Confirm", "Yes"), delegate
                {
                    Assert.Null(Ui.Open("frm_aliasmanager"));
                    Assert.Empty(ConfigProcessor.LoadAliases());
                    return true;
                });
            }
        }
    }
}
