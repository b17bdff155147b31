/*
 * Opens the current user's Documents folder whenever run, ignoring the command's parameters;
 * Dispose has nothing to release.
 */
using System;
using TypeRunner.Library;
using TypeRunner.Library.Entity;
using System.Diagnostics;

namespace Plugins
{
    public class OpenMyDoc:BaseRunner
    {
        public override void Run(CommandEntity command)
        {

            Process.Start(new ProcessStartInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal)));
        }

        public override void Dispose()
        {
        }
    }
}
