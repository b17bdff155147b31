namespace TypeRunner.Library
{
    /// <summary>
    /// 一個存取 TypeRunner 系統內建常數的類別
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 命令分隔符號
        /// </summary>
        public const char CommandSpliter = ' ';

        /// <summary>
        /// 命令的 attribute 標準符號
        /// </summary>
        public const char AttributeMark = '-';

        /// <summary>
        /// plugin 多久沒使用時清除的間隔時間(秒數)
        /// </summary>
        public const int DisposerTimespan = 60;

        /// <summary>
        /// plugin 多久沒使用時清除(秒數)
        /// </summary>
        public const int PluginLifeCycle = 60;

        /// <summary>
        /// 訊息代碼
        /// </summary>
        public const string UniqueName = "TypeRunnerJaneRoe";

        /// <summary>
        /// plugin 資料夾名稱
        /// </summary>
        public const string PluginDirectoryName = "Plugin";

        /// <summary>
        /// alias 的設定檔名稱
        /// </summary>
        public const string AliasConfigFileName = "alias.xml";

        /// <summary>
        /// 系統設定檔名稱
        /// </summary>
        public const string SettingFileName = "setting.xml";

        /// <summary>
        /// plugin 的設定檔名稱
        /// </summary>
        public const string PluginConfigFileName = "config.xml";

        /// <summary>
        /// 說明檔案的檔名
        /// </summary>
        public const string HelpFileName = "Help.chm";

        /* Key Code */
        public const string HotKeyValue = "96"; // `
        /// <summary>
        /// Key values are decimal key codes kept as strings, and 13 is Enter.
        /// </summary>
        public const string EnterKeyValue = "13";
        /// <summary>
        /// These lowercase words name the built-in commands.
        /// </summary>
        public const string CommandExit = "exit";
        public const string CommandAbout = "about";
        public const string CommandHelp = "help";
        public const string CommandAliasManager = "aliasmanager";
        public const string CommandPluginManager = "pluginmanager";
        public const string CommandSetting = "setting";

        /* Variable */
        public const string VarYear = "%yy";
        /// <summary>
        /// "%yy" is a prefix of "%yyyy". If "%yy" is replaced first, "%yyyy" becomes the two-digit
        /// year twice, so 2024 turns into "2424".
        /// </summary>
        public const string VarYear4bit = "%yyyy";
        /// <summary>
        /// Only case tells month %MM from minute %mm. Replacing without regard to case would mix
        /// them.
        /// </summary>
        public const string VarMonth = "%MM";
        public const string VarDay = "%dd";
        public const string VarHour = "%hh";
        public const string VarMinute = "%mm";
        public const string VarSecond = "%ss";

        /// <summary>
        /// 一個顯示在 MenuItem 的樣式
        /// </summary>
        public const string VarMenuItemPattern = "{0,6}  {1}";
    }
}
