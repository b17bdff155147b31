/*
 * Turns a typed command line into an action. Run replaces date and time tokens, splits the line
 * into a name, attributes and parameters, and classifies the name against
 * ConfigRepository.Instance as alias, plugin command or shell command. It then starts a background
 * thread for the matching runner and returns without waiting. Alias runs step through the alias's
 * stored lines: plugin lines run directly, and shell lines run after their {n} placeholders are
 * filled from the alias call's parameters. Failures on the worker threads go to ExceptionHandler
 * rather than being rethrown.
 */
namespace TypeRunner.Library
{
    using System.Diagnostics;
    using System.IO;
    using System;
    using System.Text.RegularExpressions;
    using System.Threading;
    using TypeRunner.Library.Entity;
    using TypeRunner.Library.Exceptions;

    /// <summary>
    /// Run engine class.
    /// </summary>
    public class RunEngine
    {
        /// <summary>
        /// Parse the command.
        /// </summary>
        /// <param name="commandLine">Command line.</param>
        /// <returns>CommandEntity object</returns>
        private CommandEntity ParseCommand(string commandLine)
        {
            CommandEntity command = new CommandEntity();
            string[] commandParameters = commandLine.Split(Constant.CommandSpliter);
            int commandParametersCount = commandParameters.Length;
            int i;
            // Split always returns at least one element, so index 0 exists; an empty line gives an
            // empty name.
            command.Name = commandParameters[0];
            if (commandParametersCount > 0)
            {
                for (i = 1; i < commandParametersCount; i++)
                {
                    // Adjacent separators produce empty tokens, which are dropped so they become
                    // neither attributes nor parameters.
                    if (commandParameters[i].Length == 0)
                    {
                        continue;
                    }

                    // A token that starts with the attribute mark is kept whole, mark included;
                    // every other token is a positional parameter, kept in order.
                    if (Constant.AttributeMark == commandParameters[i][0])
                    {
                        command.Attributes.Add(commandParameters[i]);
                    }
                    else
                    {
                        command.Parameters.Add(commandParameters[i]);
                    }
                }
            }

            return command;
        }

        /// <summary>
        /// Analyse command type.
        /// </summary>
        /// <param name="commandName">Command name.</param>
        /// <returns>Command type</returns>
        private CommandType AnalyseCommandType(string commandName)
        {
            // Aliases are checked first, then plugin commands, so a name registered as both runs
            // as an alias; any unknown name falls through to the shell.
            if (ConfigRepository.Instance.AliasCache.ContainsKey(commandName))
            {
                return CommandType.Alias;
            }

            if (ConfigRepository.Instance.IsPluginCommandExist(commandName))
            {
                return CommandType.Plugin;
            }

            return CommandType.Shell;
        }

        /// <summary>
        /// Run plugin command.
        /// </summary>
        /// <param name="commandEntity">Command entity</param>
        private void RunPluginCommand(object commandEntity)
        {
            // Takes object because it is a ParameterizedThreadStart target; an argument that is
            // not a CommandEntity does nothing.
            CommandEntity command = commandEntity as CommandEntity;
            try
            {
                if (command != null)
                {
                    // The lookup throws when no cached plugin lists the name, and it loads the
                    // plugin assembly to set Instance. A failure there or in Run is caught below
                    // as PluginInvokeError.
                    PluginCommandInfoEntity pluginCommandEntity = ConfigRepository.Instance.GetPluginCommandInfoEntity(command.Name);

                    // Stamped before Run, so it records the start even when the run fails.
                    pluginCommandEntity.LastRunTime = DateTime.Now;
                    pluginCommandEntity.Instance.Run(command);
                }
            }
            catch (Exception ex)
            {
                // Plugin error.
                ExceptionHandler.Handle(ErrorCode.PluginInvokeError, ex);
            }
        }

        /// <summary>
        /// Run alias command.
        /// </summary>
        /// <param name="commandEntity">Command entity</param>
        private void RunAliasCommand(object commandEntity)
        {
            CommandEntity command = commandEntity as CommandEntity;
            // Runs on a worker thread, where an uncaught exception would end the process; a line
            // that fails, such as an empty one, goes to ExceptionHandler and ends the alias.
            try
            {
                if (command != null)
                {
                    AliasEntity aliasEntity = ConfigRepository.Instance.GetAliasEntity(command.Name);

                    foreach (string commandLine in aliasEntity.Commands)
                    {
                        string processedCommandLine = this.ProcessVariable(commandLine);
                        CommandEntity childCommand = this.ParseCommand(processedCommandLine);
                        // Only Plugin and Shell have cases. A line naming an alias is skipped, so
                        // aliases do not nest, and plugin lines get their own tokens rather than
                        // the alias call's parameters.
                        switch (this.AnalyseCommandType(childCommand.Name))
                        {
                            case CommandType.Plugin:
                                this.RunPluginCommand(childCommand);
                                break;

                            case CommandType.Shell:
                                string pattern = "{\\d+}";
                                Regex regex = new Regex(pattern);
                                MatchCollection matches = regex.Matches(processedCommandLine);
                                string tempCmdLine = processedCommandLine;

                                // Placeholders are filled only from the alias call's parameters,
                                // not its attributes. Matches counts occurrences, so a repeated
                                // {0} counts twice. With no placeholder or no parameters, the line
                                // runs as stored.
                                if (matches.Count != 0 && command.Parameters.Count != 0)
                                {
                                    // Enough placeholders: {0}..{n-1} take the n parameters in
                                    // order, and higher placeholders stay literal. For example,
                                    // 'copy {0} {1}' with a and b becomes 'copy a b'.
                                    if (matches.Count >= command.Parameters.Count)
                                    {
                                        for (int i = 0; i < command.Parameters.Count; i++)
                                        {
                                            tempCmdLine = tempCmdLine.Replace("{" + i + "}", command.Parameters[i]);
                                        }
                                    }
                                    else
                                    {
                                        // More parameters than placeholders: with m matches,
                                        // {0}..{m-2} take single parameters and {m-1} takes the
                                        // rest, each followed by a space. For example, 'echo {0}
                                        // {1}' with a, b and c gives {0}=a, then startIndex 1 and
                                        // {1}='b c ', so the result is 'echo a b c '.
                                        for (int i = 0; i < matches.Count - 1; i++)
                                        {
                                            tempCmdLine = tempCmdLine.Replace("{" + i + "}", command.Parameters[i]);
                                        }

                                        string tempParam = string.Empty;
                                        int startIndex = matches.Count > 1 ? matches.Count - 1 : 0;
                                        for (int i = startIndex; i < command.Parameters.Count; i++)
                                        {
                                            tempParam += command.Parameters[i] + " ";
                                        }

                                        tempCmdLine = tempCmdLine.Replace("{" + (matches.Count - 1).ToString() + "}", tempParam);
                                    }
                                }

                                this.RunShellCommand(tempCmdLine);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An unknown alias name, reported by GetAliasEntity, also arrives here under
                // ShellInvokeError.
                ExceptionHandler.Handle(ErrorCode.ShellInvokeError, ex);
            }
        }

        /// <summary>
        /// Run shell command.
        /// </summary>
        /// <param name="commandLine">Command line</param>
        private void RunShellCommand(object commandLine)
        {
            string shellCommandLine = commandLine as string;
            ProcessStartInfo info = new ProcessStartInfo();
            // With shell execution, the name can be a document or folder that opens in its
            // associated program, not only an executable.
            info.UseShellExecute = true;
            info.FileName = shellCommandLine;
            // A line that names no existing file or folder as a whole is a program followed by
            // its arguments, split at the first space.
            int space = shellCommandLine.IndexOf(' ');
            // space > 0 keeps a line that starts with a space whole. For example, 'notepad a.txt'
            // gives FileName 'notepad' and Arguments 'a.txt'.
            if (space > 0 && !File.Exists(shellCommandLine) && !Directory.Exists(shellCommandLine))
            {
                info.FileName = shellCommandLine.Substring(0, space);
                info.Arguments = shellCommandLine.Substring(space + 1);
            }

            // Runs on a worker thread, where an uncaught exception would end the process, so
            // every failure goes to ExceptionHandler.
            try
            {
                // The started process runs on by itself; its handle is not kept.
                using (Process.Start(info))
                {
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ErrorCode.ShellInvokeError, ex);
            }
        }

        /// <summary>
        /// Process variable such as %yyyy %MM.
        /// </summary>
        /// <param name="commandLine">Command line</param>
        /// <returns>Process command line</returns>
        private string ProcessVariable(string commandLine)
        {
            // The four-digit year token is replaced before the two-digit one; if one token
            // contained the other, reversing these lines would change the output.
            commandLine = commandLine.Replace(Constant.VarYear4bit, System.DateTime.Now.ToString("yyyy"));
            commandLine = commandLine.Replace(Constant.VarYear, System.DateTime.Now.ToString("yy"));
            commandLine = commandLine.Replace(Constant.VarMonth, System.DateTime.Now.ToString("MM"));
            commandLine = commandLine.Replace(Constant.VarDay, System.DateTime.Now.ToString("dd"));
            // 'hh' is the 12-hour clock, so 14:05 yields 02, with no AM/PM marker.
            commandLine = commandLine.Replace(Constant.VarHour, System.DateTime.Now.ToString("hh"));
            commandLine = commandLine.Replace(Constant.VarMinute, System.DateTime.Now.ToString("mm"));
            commandLine = commandLine.Replace(Constant.VarSecond, System.DateTime.Now.ToString("ss"));

            return commandLine;
        }

        /// <summary>
        /// Run command line.
        /// </summary>
        /// <param name="commandLine">Command line</param>
        public void Run(string commandLine)
        {
            ParamChecker.CheckNull("Run.commandLine", commandLine);
            // Tokens are replaced before parsing, so they can appear in the name as well as the
            // arguments.
            commandLine = this.ProcessVariable(commandLine);

            CommandEntity command = this.ParseCommand(commandLine);

            Thread t;
            
            // Each kind runs on its own background thread, so Run returns at once and a command
            // still running does not keep the process alive at exit.
            switch (AnalyseCommandType(command.Name))
            {
                case CommandType.Alias:
                    ParameterizedThreadStart aliasMethod = new ParameterizedThreadStart(RunAliasCommand);
                    t = new Thread(aliasMethod);
                    t.IsBackground = true;
                    t.Start(command);
                    break;
                case CommandType.Plugin:
                    ParameterizedThreadStart pluginMethod = new ParameterizedThreadStart(RunPluginCommand);
                    t = new Thread(pluginMethod);
                    t.IsBackground = true;
                    t.Start(command);
                    break;
                case CommandType.Shell:
                    ParameterizedThreadStart shellMethod = new ParameterizedThreadStart(RunShellCommand);
                    t = new Thread(shellMethod);
                    t.IsBackground = true;
                    // The shell receives the whole substituted line, attributes included, not the
                    // parsed entity.
                    t.Start(commandLine);
                    break;
                default:
                    break;
            }
        }
    }
}
