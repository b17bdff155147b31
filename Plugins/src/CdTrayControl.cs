/*
 * Opens or closes the CD drive tray by sending an MCI command string through winmm.dll, but only
 * when the command has exactly one parameter equal to "open" or "close"; any other input does
 * nothing.
 */
using System.Runtime.InteropServices;
using TypeRunner.Library;
using TypeRunner.Library.Entity;

namespace Plugins
{
   public class CdTrayControl:BaseRunner
   {
      /// <summary>
      /// Run ignores the error code this call returns.
      /// </summary>
      [DllImport("winmm.dll", EntryPoint = "mciSendStringA", CharSet = CharSet.Ansi)]
      public static extern int mciSendString(string lpstrCommand, string lpstrReturnString, int uReturnLength, int hwndCallback);

      public override void Run(CommandEntity command)
      {
         if (command.Parameters.Count == 1)
         {
            if (command.Parameters[0] == "open")
            {
               mciSendString("set CDAudio door open", null, 127, 0);
            }
            else if (command.Parameters[0] == "close")
            {
               mciSendString("set CDAudio door closed", null, 127, 0);
            }
         }
      }

      public override void Dispose()
      {
      }
   }
}
