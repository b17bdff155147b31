/*
 * Checks the plugins copied from the build's Plugin folder into a temporary working directory. The
 * cdtray command is driven through the main window, and its output is captured by pointing native
 * standard error at a file. A malformed plugin config must be reported while the other plugins
 * still load. PluginDisposer must free only the command instances that have been idle for over a
 * minute. AddPluginInfo must reject a plugin that is already added. The plugin manager dialog must
 * show the commands grouped by category, with their details.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TypeRunner.GUI;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using TypeRunner.Library.Exceptions;
using Xunit;

namespace TypeRunner.Tests
{
    public class PluginTests
    {
        [Fact]
        public void CdTrayCommandReachesTheDriveAndStampsItsRunTime()
        {
            using (WorkDir dir = new WorkDir())
            {
                dir.CopyPlugins();
                string drive = Path.Combine(dir.Path, "drive.txt");
                // File descriptor 2 goes to drive.txt until disposal, and the later steps read
                // that file to see what the command wrote.
                using (new NativeStandardError(drive))
                {
                    frm_main main = new frm_main();
                    // Declared outside the steps so that later steps can use what the first step
                    // found.
                    TextBox box = null;
                    PluginCommandInfoEntity cdtray = null;
                    Ui.Run(main, delegate
                    {
                        box = Ui.Find<TextBox>(main, "tb_command");
                        cdtray = ConfigRepository.Instance.PluginCache["Plugins.dll"].Commands["cdtray"];
                        Ui.Type(box, "cdtray open");
                        return true;
                    }, delegate
                    {
                        // Returns false until the open line appears, so the step repeats each tick
                        // up to Ui.Run's 30-second limit.
                        return File.ReadAllText(drive).Contains("set CDAudio door open\n");
                    }, delegate
                    {
                        // Running the command must have set LastRunTime to a recent time.
                        Assert.True(DateTime.Now - cdtray.LastRunTime < TimeSpan.FromSeconds(30));
                        Ui.Type(box, "cdtray close");
                        return true;
                    }, delegate
                    {
                        // EndsWith requires the closed line to be written after the open line.
                        return File.ReadAllText(drive).EndsWith("set CDAudio door closed\n");
                    });
                }
            }
        }

        [Fact]
        public void MalformedPluginConfigIsReportedAndTheOthersLoad()
        {
            using (WorkDir dir = new WorkDir())
            {
                dir.CopyPlugins();
                // A second, truncated config beside the good plugin.
                dir.Write("Plugin/Bad/config.xml", "<Plugin><Info>");
                frm_main main = new frm_main();
                Ui.Run(main, delegate
                {
                    Form error = Ui.Open("frm_exception");
                    if (error == null)
                    {
                        return false;
                    }

                    // The message ends with the bad config's path plus " fail.", and
                    // Path.DirectorySeparatorChar keeps the check independent of the platform.
                    Assert.EndsWith("Bad" + Path.DirectorySeparatorChar + "config.xml fail.", Ui.Find<Label>(error, "lbErrorMessage").Text);
                    error.Close();
                    return true;
                }, delegate
                {
                    // Only the good plugin is in the cache.
                    Assert.Equal(new[] { "Plugins.dll" }, ConfigRepository.Instance.PluginCache.Keys);
                    return true;
                });
            }
        }

        [Fact]
        public void DisposerFreesOnlyRunnersIdleForOverAMinute()
        {
            using (WorkDir dir = new WorkDir())
            {
                dir.CopyPlugins();
                // Loads the plugins without a window, so the disposer is tested on its own.
                ConfigRepository.Instance.PluginCache = ConfigProcessor.LoadPluginConfig();
                PluginCommandInfoEntity idle = ConfigRepository.Instance.GetPluginCommandInfoEntity("cdtray");
                PluginCommandInfoEntity recent = ConfigRepository.Instance.GetPluginCommandInfoEntity("mydoc");
                // 61 seconds is just over the one-minute limit.
                idle.LastRunTime = DateTime.Now.AddSeconds(-61);
                // 50 seconds is under the limit, so this instance must stay.
                recent.LastRunTime = DateTime.Now.AddSeconds(-50);
                using (PluginDisposer disposer = new PluginDisposer())
                {
                    ((System.Timers.Timer)Ui.Field(disposer, "timer")).Interval = 50;
                    // The timer's private interval was set to 50 ms above, so the idle check runs
                    // quickly.
                    disposer.Start();
                    // Polls for at most 100 × 50 ms = 5 seconds, and stops early once the idle
                    // instance is freed.
                    for (int i = 0; i < 100 && idle.Instance != null; i++)
                    {
                        Thread.Sleep(50);
                    }
                    disposer.Stop();
                }

                Assert.Null(idle.Instance);
                Assert.NotNull(recent.Instance);
            }
        }

        [Fact]
        public void AddedPluginIsFoundByItsCommandsAndNotAddedTwice()
        {
            using (WorkDir dir = new WorkDir())
            {
                dir.CopyPlugins();
                PluginEntity plugins = ConfigProcessor.LoadPluginConfig()["Plugins.dll"];
                // An empty cache lets the first AddPluginInfo succeed.
                ConfigRepository.Instance.PluginCache = new Dictionary<string, PluginEntity>();
                ConfigRepository.Instance.AddPluginInfo(plugins);
                // Adding the plugin gives its commands a live instance.
                Assert.NotNull(ConfigRepository.Instance.GetPluginCommandInfoEntity("cdtray").Instance);
                // Adding the same plugin a second time throws.
                Assert.Throws<PluginAlreadyExistException>(delegate { ConfigRepository.Instance.AddPluginInfo(plugins); });
            }
        }

        [Fact]
        public void PluginManagerListsCommandsByCategoryWithTheirDetails()
        {
            using (WorkDir dir = new WorkDir())
            {
                dir.CopyPlugins();
                frm_main main = new frm_main();
                // The first step types the command, and the second step waits for the manager to
                // open.
                Ui.Run(main, Ui.Typing(main, "pluginmanager"), delegate
                {
                    Form manager = Ui.Open("frm_pluginmanager");
                    if (manager == null)
                    {
                        return false;
                    }

                    // The manager is modal and owned by the main window, so this step runs inside
                    // the dialog's loop.
                    Assert.True(manager.Modal);
                    Assert.Same(main, manager.Owner);
                    TreeView tree = Ui.Find<TreeView>(manager, "tv_pluginList");
                    // The top-level tree nodes are keyed by category, such as Folder and Device.
                    Assert.Equal("mydoc", tree.Nodes["Folder"].Nodes[0].Text);
                    tree.SelectedNode = tree.Nodes["Device"].Nodes[0];
                    Assert.Equal("Command name: cdtray", Ui.Find<Label>(manager, "lb_name").Text);
                    Assert.Equal("Description: Opens or closes the CD tray.", Ui.Find<Label>(manager, "lb_description").Text);
                    Assert.StartsWith("cdtray open: opens the CD tray.", Ui.Find<TextBox>(manager, "tb_help").Text);
                    Assert.Equal("Author: TypeRunner developers", Ui.Find<Label>(manager, "lb_author").Text);
                    Assert.Equal("Email: typerunner@example.com", Ui.Find<Label>(manager, "lb_email").Text);
                    Assert.Equal("Assembly name: Plugins.dll", Ui.Find<Label>(manager, "lb_assemblyname").Text);
                    // Closing the manager lets the modal call return before Ui.Run closes the main
                    // window.
                    manager.Close();
                    return true;
                });
            }
        }
    }
}
