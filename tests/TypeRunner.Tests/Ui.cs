using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TypeRunner.Tests
{
    /// <summary>
    /// Runs a form the way Program does (Application.Run) on its own STA thread, and plays the
    /// steps from a timer on that thread. A step that returns false is tried again at the next
    /// tick; a step may open a modal dialog, and the next steps run inside its loop.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Form form, params Func<bool>[] steps)
        {
            Exception error = null;
            Thread thread = new Thread(delegate ()
            {
                int next = 0;
                int running = 0;
                DateTime end = DateTime.Now.AddSeconds(30);
                EventHandler tick = null;
                tick = delegate (object sender, EventArgs e)
                {
                    // Each tick arms a new timer, because Mono does not fire a timer again while
                    // its handler still runs (a step inside a modal dialog).
                    ((System.Windows.Forms.Timer)sender).Dispose();
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 100;
                    timer.Tick += tick;
                    timer.Start();
                    if (error == null && DateTime.Now > end)
                    {
                        error = new TimeoutException("step " + next + " did not finish");
                    }

                    if (error != null || (next == steps.Length && running == 0))
                    {
                        // The newest form first, one a tick, so that a modal dialog's caller
                        // returns before its owner closes.
                        if (Application.OpenForms.Count != 0)
                        {
                            Application.OpenForms[Application.OpenForms.Count - 1].Close();
                        }
                        else
                        {
                            timer.Dispose();
                        }
                        return;
                    }

                    if (next == steps.Length)
                    {
                        return;
                    }

                    int index = next++;
                    running++;
                    try
                    {
                        if (!steps[index]())
                        {
                            next = Math.Min(next, index);
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    running--;
                };
                System.Windows.Forms.Timer first = new System.Windows.Forms.Timer();
                first.Interval = 100;
                first.Tick += tick;
                first.Start();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(60000))
            {
                throw new TimeoutException("the window did not close");
            }

            if (error != null)
            {
                throw new Exception("UI step failed", error);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The open form with this name, or null.
        /// </summary>
        public static Form Open(string name)
        {
            return Application.OpenForms[name];
        }

        /// <summary>
        /// The open form with this caption, such as a message box, or null.
        /// </summary>
        public static Form OpenByText(string text)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == text)
                {
                    return form;
                }
            }

            return null;
        }

        /// <summary>
        /// A step that waits for the message box with this caption and presses the answer (Mono
        /// keeps its buttons in the form's "buttons" field).
        /// </summary>
        public static Func<bool> Answer(string caption, string answer)
        {
            return delegate
            {
                Form messageBox = OpenByText(caption);
                if (messageBox == null)
                {
                    return false;
                }

                foreach (Button button in (Button[])Field(messageBox, "buttons"))
                {
                    if (button != null && button.Text.Replace("&", "") == answer)
                    {
                        button.PerformClick();
                    }
                }

                return true;
            };
        }

        /// <summary>
        /// A step that waits for the error dialog, checks its message and closes it on the thread
        /// that shows it.
        /// </summary>
        public static Func<bool> Error(string message)
        {
            return delegate
            {
                Form error = Open("frm_exception");
                if (error == null)
                {
                    return false;
                }

                Assert.Equal(message, Find<Label>(error, "lbErrorMessage").Text);
                error.Invoke(new MethodInvoker(error.Close));
                return true;
            };
        }

        /// <summary>
        /// Calls a protected event raiser such as OnKeyPress, as the control does for its input.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Reads a private field, for state that the program keeps to itself.
        /// </summary>
        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// A step that types a line into the main window's command box and presses Enter.
        /// </summary>
        public static Func<bool> Typing(Form main, string line)
        {
            return delegate
            {
                Type(Find<TextBox>(main, "tb_command"), line);
                return true;
            };
        }

        /// <summary>
        /// Types a line into the box and presses Enter.
        /// </summary>
        public static void Type(TextBox box, string line)
        {
            box.Text = line;
            Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }
    }

    /// <summary>
    /// A temporary working directory for one test; the program reads its files from there.
    /// </summary>
    internal sealed class WorkDir : IDisposable
    {
        private readonly string previous = Environment.CurrentDirectory;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tr-" + Guid.NewGuid().ToString("N"));

        public WorkDir()
        {
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
        }

        /// <summary>
        /// Copies the Plugin folder that the build put beside the program.
        /// </summary>
        public void CopyPlugins()
        {
            string from = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(WorkDir).Assembly.Location), "Plugin");
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string to = System.IO.Path.Combine(Path, "Plugin", file.Substring(from.Length + 1));
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(to));
                File.Copy(file, to);
            }
        }

        /// <summary>
        /// Writes an executable shell script and returns its path.
        /// </summary>
        public string Script(string name, string body)
        {
            string file = Write(name, "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();
            return file;
        }

        public string Write(string name, string text)
        {
            string file = System.IO.Path.Combine(Path, name);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            return file;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(Path, true);
        }
    }
}

namespace TypeRunner.Tests
{
    /// <summary>
    /// Sends this process's native standard error (file descriptor 2) to a file while it lives.
    /// </summary>
    internal sealed class NativeStandardError : IDisposable
    {
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int open(string path, int flags, int mode);
        [DllImport("libc")] private static extern int close(int fd);

        private readonly int saved = dup(2);

        public NativeStandardError(string path)
        {
            int fd = open(path, 0x241, 420); // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(fd, 2);
            close(fd);
        }

        public void Dispose()
        {
            dup2(saved, 2);
            close(saved);
        }
    }
}
