/*
 * Checks that starting the main window reads the alias, setting and plugin config files from a
 * fresh working directory into ConfigRepository, and applies the setting's font and colours to the
 * command box. It also checks that a malformed alias file shows the error dialog while the window
 * stays up. Each test writes its files through WorkDir before the form is created. Ui.Run then
 * runs the form, and each step runs on the window's thread once the form is running.
 */
using System.Drawing;
using System.Windows.Forms;
using TypeRunner.GUI;
using TypeRunner.Library;
using Xunit;

namespace TypeRunner.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartLoadsPluginsAliasesAndSettingAndAppliesThem()
        {
            using (WorkDir dir = new WorkDir())
            {
                // Defines one alias, greet, whose single command line is "echo {0}", so
                // Commands[0] must equal that text.
                dir.Write("alias.xml", "<Aliases><AliasInfos Name=\"greet\" Description=\"d\"><CommandLine>echo {0}</CommandLine></AliasInfos></Aliases>");
                // Each value is distinct so that a swapped field fails an assertion: back colour
                // 10,20,30, fore colour 200,210,220, font size 14 with bold and italic, and hot
                // key value 126.
                dir.Write("setting.xml", "<Setting xmlns=\"http://tempuri.org/Setting.xsd\"><BackColor><R>10</R><G>20</G><B>30</B></BackColor><ForeColor><R>200</R><G>210</G><B>220</B></ForeColor><Font><Name>DejaVu Sans</Name><Size>14</Size><IsBold>true</IsBold><IsItalic>true</IsItalic></Font><HotKey><Name>~</Name><Value>126</Value></HotKey></Setting>");
                // Only the cache is checked, keyed by the AssemblyName "Mine.dll" and then the
                // command name "mine".
                dir.Write("Plugin/Mine/config.xml", "<Plugin><Info><AssemblyName>Mine.dll</AssemblyName><Author>a</Author></Info><Command><Name>mine</Name><Category>c</Category><ClassName>Mine.Runner</ClassName></Command></Plugin>");
                frm_main main = new frm_main();
                // The single step returns true, so it runs once, and Ui.Run then closes the
                // window.
                Ui.Run(main, delegate
                {
                    TextBox box = Ui.Find<TextBox>(main, "tb_command");
                    Assert.True(ConfigRepository.Instance.PluginCache["Mine.dll"].Commands.ContainsKey("mine"));
                    Assert.Equal("echo {0}", ConfigRepository.Instance.AliasCache["greet"].Commands[0]);
                    Assert.Equal("126", ConfigRepository.Instance.Setting.HotKey.Value);
                    Assert.Equal(14f, box.Font.Size);
                    Assert.True(box.Font.Bold);
                    Assert.True(box.Font.Italic);
                    Assert.Equal(Color.FromArgb(200, 210, 220), box.ForeColor);
                    Assert.Equal(Color.FromArgb(10, 20, 30), box.BackColor);
                    return true;
                });
            }
        }

        [Fact]
        public void MalformedAliasFileIsReportedAndTheProgramGoesOn()
        {
            using (WorkDir dir = new WorkDir())
            {
                // Truncated XML, so the alias load fails.
                dir.Write("alias.xml", "<Aliases><AliasInfos");
                frm_main main = new frm_main();
                Ui.Run(main, delegate
                {
                    Form error = Ui.Open("frm_exception");
                    // Returning false makes Ui.Run try this step again at the next tick until the
                    // dialog is open.
                    if (error == null)
                    {
                        return false;
                    }

                    Assert.Equal("Load alias config fail.", Ui.Find<Label>(error, "lbErrorMessage").Text);
                    LinkLabel detail = Ui.Find<LinkLabel>(error, "llbDetail");
                    int collapsed = error.Height;
                    // The detail link toggles: the first click shows the detail and makes the form
                    // taller, and the second click hides it again.
                    Ui.Raise(detail, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(detail.Links[0]));
                    Assert.Equal("Hide detail", detail.Text);
                    Assert.True(error.Height > collapsed);
                    Ui.Raise(detail, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(detail.Links[0]));
                    Assert.Equal("View detail", detail.Text);
                    Ui.Find<Button>(error, "btnClose").PerformClick();
                    return true;
                }, delegate
                {
                    // This step runs only after the first one returned true, so the dialog was
                    // closed by its button.
                    Assert.Null(Ui.Open("frm_exception"));
                    Assert.True(main.Visible);
                    // The failed load leaves no aliases behind.
                    Assert.Empty(ConfigRepository.Instance.AliasCache);
                    return true;
                });
            }
        }
    }
}
