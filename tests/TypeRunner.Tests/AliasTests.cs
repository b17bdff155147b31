/*
 * Drives the main window end to end to check how typed lines and aliases run and how the alias
 * manager edits alias.xml. Each test works inside a WorkDir, creates a frm_main and passes it a
 * sequence of steps. A step delegate returns false while what it waits for, such as an opened
 * dialog or a written file, is not there yet, and returns true once its checks pass. A button that
 * raises a confirmation or an error is followed by a step naming that dialog's title or message.
 * Files written by shell scripts, or aliases reloaded through ConfigProcessor, show that a line
 * ran or that a change was saved.
 */
using System;
using System.IO;
using System.Linq;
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
        public void ShellLineWithAVariableStartsTheExecutableItNamesWithItsArguments()
        {
            using (WorkDir dir = new WorkDir())
            {
                string marker = Path.Combine(dir.Path, "ran");
                // The script's name holds the current year, so it runs only if "%yyyy" in the
                // typed path is replaced by DateTime.Now.Year, with "one" passed as its first
                // argument.
                dir.Script("v-" + DateTime.Now.Year + ".sh", "echo \"$1\" > '" + marker + "'");
                // A path that contains a space, typed with no quotes and no arguments, must still
                // be taken whole as the executable.
                dir.Script("with space.sh", "touch '" + marker + "2'");
                frm_main main = new frm_main();
                Ui.Run(main, Ui.Typing(main, Path.Combine(dir.Path, "v-%yyyy.sh") + " one"), Ui.Typing(main, Path.Combine(dir.Path, "with space.sh")), delegate
                {
                    // This passes only when the first script has written its argument, "one" plus
                    // the newline from echo, and the second script has created the marker with "2"
                    // appended.
                    return File.Exists(marker) && File.ReadAllText(marker) == "one\n" && File.Exists(marker + "2");
                });
            }
        }

        [Fact]
        public void AliasWithAnEmptyLineReportsItAndTheProgramGoesOn()
        {
            using (WorkDir dir = new WorkDir())
            {
                // An alias whose only command line is empty; running it must end in the shell
                // error below, with the window still usable.
                dir.Write("alias.xml", "<Aliases><AliasInfos Name=\"blank\"><CommandLine></CommandLine></AliasInfos></Aliases>");
                frm_main main = new frm_main();
                // Shown by the worker thread that ran the line.
                Ui.Run(main, Ui.Typing(main, "blank"), Ui.Error("Invoke shell command fail."));
            }
        }

        [Fact]
        public void AliasRunsItsLinesInOrderWithSlotsAndVariablesFilled()
        {
            using (WorkDir dir = new WorkDir())
            {
                // The "cdtray" line in the alias below needs the plugins to be present in the work
                // folder.
                dir.CopyPlugins();
                string drive = Path.Combine(dir.Path, "drive.txt");
                string seen = Path.Combine(dir.Path, "seen.txt");
                // The shell line copies what the plugin line sent to the drive, so it shows that
                // the plugin line ran first.
                dir.Script("s7-" + DateTime.Now.Year + ".sh", "cp '" + drive + "' '" + seen + "'");
                // Alias "tray" has two lines, a plugin command and then a script path with slot
                // "{0}" and variable "%yyyy". Typing "tray 7" fills "{0}" with 7, so the second
                // line names the s7 script written above.
                dir.Write("alias.xml", "<Aliases><AliasInfos Name=\"tray\"><CommandLine>cdtray open</CommandLine><CommandLine>" + Path.Combine(dir.Path, "s{0}-%yyyy.sh") + "</CommandLine></AliasInfos></Aliases>");
                using (new NativeStandardError(drive))
                {
                    frm_main main = new frm_main();
                    Ui.Run(main, Ui.Typing(main, "tray 7"), delegate
                    {
                        // "set CDAudio door open" plus a newline is what the plugin line is
                        // expected to send for "cdtray open"; finding it in seen.txt shows that
                        // the plugin line finished before the copy.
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
                // Declared outside the steps so that the steps after each confirmation can reach
                // the same manager window.
                Form manager = null;
                Ui.Run(main, Ui.Typing(main, "aliasmanager"), delegate
                {
                    // The step returns false until the alias manager has opened from the typed
                    // command.
                    manager = Ui.Open("frm_aliasmanager");
                    if (manager == null)
                    {
                        return false;
                    }

                    // The manager must be owned by the main window, since RunCommand shows it with
                    // ShowDialog(this).
                    Assert.Same(main, manager.Owner);
                    // With no aliases present, the new alias takes the name Alias1, and btn_add
                    // adds the command box's text as a line.
                    Ui.Find<Button>(manager, "btn_addalias").PerformClick();
                    TextBox command = Ui.Find<TextBox>(manager, "tb_command");
                    command.Text = "/bin/first";
                    Ui.Find<Button>(manager, "btn_add").PerformClick();
                    command.Text = "/bin/second";
                    // Pressing Return in the command box adds the second line the same way btn_add
                    // does.
                    Ui.Raise(command, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Ui.Find<TextBox>(manager, "tb_description").Text = "two lines";
                    Ui.Find<Button>(manager, "btn_save").PerformClick();
                    // Saving writes alias.xml at once; reloading it shows both lines in the order
                    // they were entered.
                    Assert.Equal(new[] { "/bin/first", "/bin/second" }, ConfigProcessor.LoadAliases()["Alias1"].Commands);

                    // Moving the second line up swaps the two, and renaming to "both" replaces the
                    // Alias1 entry rather than adding a second one, as Assert.Single checks.
                    Ui.Find<ListBox>(manager, "lb_commandlist").SelectedIndex = 1;
                    Ui.Find<Button>(manager, "btn_up").PerformClick();
                    Ui.Find<TextBox>(manager, "tb_name").Text = "both";
                    Ui.Find<Button>(manager, "btn_save").PerformClick();
                    AliasEntity saved = Assert.Single(ConfigProcessor.LoadAliases()).Value;
                    Assert.Equal("both", saved.Name);
                    Assert.Equal("two lines", saved.Description);
                    Assert.Equal(new[] { "/bin/second", "/bin/first" }, saved.Commands);
                    Assert.Equal("both", Ui.Find<ListBox>(manager, "lb_aliaslist").SelectedItem.ToString());

                    // Deleting asks for confirmation, which the next step answers with Yes.
                    Ui.Find<Button>(manager, "btn_deletealias").PerformClick();
                    return true;
                }, Ui.Answer("Confirm", "Yes"), delegate
                {
                    // The deletion shows in the cache at once; on disk it is checked only after
                    // the manager closes.
                    Assert.Empty(ConfigRepository.Instance.AliasCache);
                    // Close asks to save the deletion.
                    Ui.Find<Button>(manager, "btn_close").PerformClick();
                    return true;
                }, Ui.Answer("Confirm", "Yes"), delegate
                {
                    // Once the close is answered with Yes, no manager is open and alias.xml holds
                    // no aliases.
                    Assert.Null(Ui.Open("frm_aliasmanager"));
                    Assert.Empty(ConfigProcessor.LoadAliases());
                    return true;
                });
            }
        }

        [Fact]
        public void AliasManagerKeepsOtherAliasesWhenAddingRenamingAndDeleting()
        {
            using (WorkDir dir = new WorkDir())
            {
                // Two aliases already exist, and one of them is named Alias1, the name a newly
                // added alias starts with.
                dir.Write("alias.xml", "<Aliases><AliasInfos Name=\"Alias1\"><CommandLine>/bin/a</CommandLine></AliasInfos><AliasInfos Name=\"b\"><CommandLine>/bin/b</CommandLine></AliasInfos></Aliases>");
                frm_main main = new frm_main();
                Form manager = null;
                ListBox aliases = null;
                TextBox name = null;
                Ui.Run(main, Ui.Typing(main, "aliasmanager"), delegate
                {
                    manager = Ui.Open("frm_aliasmanager");
                    if (manager == null)
                    {
                        return false;
                    }

                    aliases = Ui.Find<ListBox>(manager, "lb_aliaslist");
                    name = Ui.Find<TextBox>(manager, "tb_name");
                    // A new alias, renamed so that the sorted list moves it, is saved beside the alias
                    // that has its starting name.
                    Ui.Find<Button>(manager, "btn_addalias").PerformClick();
                    name.Text = "c";
                    Ui.Find<TextBox>(manager, "tb_command").Text = "/bin/c";
                    Ui.Find<Button>(manager, "btn_add").PerformClick();
                    Ui.Find<Button>(manager, "btn_save").PerformClick();
                    // Reloading the file for each key shows that Alias1 still holds "/bin/a" after
                    // the new alias, first named Alias1, was saved as "c".
                    Assert.Equal(new[] { "/bin/a", "/bin/b", "/bin/c" }, new[] { "Alias1", "b", "c" }.Select(key => ConfigProcessor.LoadAliases()[key].Commands.Single()));

                    // Selected again after an unsaved rename, an alias shows its own fields.
                    aliases.SelectedIndex = aliases.FindStringExact("Alias1");
                    // The rename to "A0" is not saved, but the list shows it, so the alias is
                    // found again by "A0" while its name box shows the saved name Alias1.
                    name.Text = "A0";
                    aliases.SelectedIndex = aliases.FindStringExact("b");
                    aliases.SelectedIndex = aliases.FindStringExact("A0");
                    Assert.Equal("Alias1", name.Text);
                    Assert.Equal("/bin/a", Ui.Find<ListBox>(manager, "lb_commandlist").Items[0]);

                    // Renamed and then deleted, the alias leaves the cache.
                    name.Text = "z";
                    // Deleting while the name box reads "z" must still remove the entry stored
                    // under the saved name Alias1.
                    Ui.Find<Button>(manager, "btn_deletealias").PerformClick();
                    return true;
                }, Ui.Answer("Confirm", "Yes"), delegate
                {
                    // Alias1 is gone and b and c remain; the keys are sorted so that the check
                    // does not depend on the cache's order.
                    Assert.Equal(new[] { "b", "c" }, ConfigRepository.Instance.AliasCache.Keys.OrderBy(key => key));
                    // Renamed onto another alias's name, it is refused and both stay.
                    aliases.SelectedIndex = aliases.FindStringExact("b");
                    name.Text = "c";
                    Ui.Find<Button>(manager, "btn_save").PerformClick();
                    return true;
                }, Ui.Error("Alias with name [c] already exists."), delegate
                {
                    // After the refused save, b still holds its own line and c is unchanged.
                    Assert.Equal("/bin/b", ConfigRepository.Instance.AliasCache["b"].Commands.Single());
                    Assert.Equal("/bin/c", ConfigRepository.Instance.AliasCache["c"].Commands.Single());
                    manager.Close();
                    return true;
                });
            }
        }
    }
}
