/*
 * Holds the failure messages for plugins, aliases, shell commands, help and settings as constant
 * strings; entries containing {0} expect one argument, filled in for example by string.Format,
 * while the rest are complete messages.
 */
namespace TypeRunner.Library
{
    /// <summary>
    /// 一個描述錯誤訊息的類別，字串中的 {0} .. {n} 都是代換符號
    /// </summary>
    public static class ErrorCode
    {
        /* Plugin */
        public const string PluginNotExist = "Plugin with name [{0}] is not exist.";
        /// <summary>
        /// {0} takes the plugin name, so a name of X yields "Plugin with name [X] already exists."
        /// </summary>
        public const string PluginAlreadyExist = "Plugin with name [{0}] already exists.";
        public const string PluginInvokeError = "Invoke plugin method fail.";
        /// <summary>
        /// {0} takes the plugin config being loaded, whereas the alias config message below takes
        /// no argument.
        /// </summary>
        public const string PluginConfigLoadError = "Load plugin config {0} fail.";

        /* Alias */
        public const string AliasNotExist = "Alias with name [{0}] is not exist.";
        public const string AliasAlreadyExist = "Alias with name [{0}] already exists.";
        public const string AliasConfigLoadError = "Load alias config fail.";
        public const string SaveAliasError = "Save alias fail.";
        
        /* Shell */
        public const string ShellInvokeError = "Invoke shell command fail.";

        /* Help */
        public const string CannotFindHelpFile = "Can not find help file.";

        /* Setting */
        public const string LoadSettingFileError = "Load setting file fail.";
        public const string SaveSettingError = "Save setting fail.";
    }
}
