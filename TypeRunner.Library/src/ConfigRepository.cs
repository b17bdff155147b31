namespace TypeRunner.Library
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using TypeRunner.Library.Entity;
    using TypeRunner.Library.Exceptions;

    /// <summary>
    /// Config respository class.
    /// </summary>
    public partial class ConfigRepository
    {
        /// <summary>
        /// Single shared instance.
        /// </summary>
        public static readonly ConfigRepository Instance = new ConfigRepository();

        /// <summary>
        /// 'OnAddAlias' event.
        /// </summary>
        public event AddRemoveAliasHandler OnAddAlias;

        /// <summary>
        /// 'OnRemoveAlias' event.
        /// </summary>
        public event AddRemoveAliasHandler OnRemoveAlias;

        /// <summary>
        /// 'OnSettingChange' event.
        /// </summary>
        public event SettingChangedHandler OnSettingChange;

        /// <summary>
        /// Plugin cache info.
        /// </summary>
        private Dictionary<string, PluginEntity> pluginCache;

        /// <summary>
        /// Alias cache info.
        /// </summary>
        private Dictionary<string, AliasEntity> aliasCache;

        /// <summary>
        /// Setting info.
        /// </summary>
        private SettingEntity setting;

        /// <summary>
        /// Prevents a default instance of the ConfigRepository class from being instantiated.
        /// </summary>
        private ConfigRepository()
        {
            this.pluginCache = new Dictionary<string, PluginEntity>();
            // Alias names match case-sensitively because the default string comparer is used.
            this.aliasCache = new Dictionary<string, AliasEntity>();
            // Both caches start empty and Setting starts non-null, so lookups made before loading
            // find nothing instead of failing on null.
            this.setting = new SettingEntity();
        }

        /// <summary>
        /// Add/remove alias handler.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event arguments</param>
        public delegate void AddRemoveAliasHandler(object sender, AddRemoveAliasEventArgs e);

        /// <summary>
        /// Setting changed handler.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event arguments</param>
        public delegate void SettingChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Gets or sets the plugin cache info.
        /// </summary>
        public Dictionary<string, PluginEntity> PluginCache
        {
            get { return this.pluginCache; }
            set { this.pluginCache = value; }
        }

        /// <summary>
        /// Gets or sets the alias cache info.
        /// </summary>
        public Dictionary<string, AliasEntity> AliasCache
        {
            get { return this.aliasCache; }
            set { this.aliasCache = value; }
        }

        /// <summary>
        /// Gets or sets config settings.
        /// </summary>
        public SettingEntity Setting
        {
            get 
            { 
                return this.setting; 
            }
            set 
            { 
                this.setting = value;
                // Raised only by assigning Setting, after the new value is stored; changing fields
                // of the current SettingEntity raises nothing.
                if (this.OnSettingChange != null)
                {
                    this.OnSettingChange(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Get plugin name which contains the specified plugin command.
        /// </summary>
        /// <param name="pluginCommandName">Plugin command name</param>
        /// <returns>Plugin assembly name</returns>
        public string GetPluginNameByPluginCommand(string pluginCommandName)
        {
            // Returns an empty string when no plugin lists the command; GetPluginCommandInfoEntity
            // relies on that to throw PluginNotExistException.
            ParamChecker.CheckNull("GetPluginNameByPluginCommand.pluginCommandName", pluginCommandName);

            string result = string.Empty;
            // The cache holds one entry per plugin, keyed by assembly name; the first plugin that
            // lists the command ends the scan.
            foreach (PluginEntity plugin in this.pluginCache.Values)
            {
                if (plugin.Commands.ContainsKey(pluginCommandName))
                {
                    result = plugin.Info.AssemblyName;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets plugin command info entity by specified plugin command name.
        /// </summary>
        /// <param name="pluginCommandName">Plugin command name.</param>
        /// <returns>Plugin command info entity.</returns>
        public PluginCommandInfoEntity GetPluginCommandInfoEntity(string pluginCommandName)
        {
            ParamChecker.CheckNull("GetPluginCommandInfoEntity.pluginCommandName", pluginCommandName);
            string pluginName = this.GetPluginNameByPluginCommand(pluginCommandName);
            if (!string.IsNullOrEmpty(pluginName))
            {
                PluginEntity pluginEntity = this.pluginCache[pluginName];
                if (pluginEntity.Commands.ContainsKey(pluginCommandName))
                {
                    // The assembly is loaded and a new runner created on every call, replacing any
                    // Instance left by an earlier run.
                    Assembly pluginAssembly = Assembly.LoadFile(pluginEntity.Path + "\\" + pluginEntity.Info.AssemblyName);
                    object runnerObj = pluginAssembly.CreateInstance(pluginEntity.Commands[pluginCommandName].ClassName);
                    // Only types whose direct base is BaseRunner are taken; a deeper subclass
                    // leaves Instance unchanged.
                    if (typeof(BaseRunner) == runnerObj.GetType().BaseType)
                    {
                        pluginEntity.Commands[pluginCommandName].Instance = (BaseRunner)runnerObj;
                    }
                }

                return pluginEntity.Commands[pluginCommandName];
            }

            // Reached only when no plugin lists the command name.
            throw new PluginNotExistException(string.Format(ErrorCode.PluginNotExist, pluginCommandName));
        }

        /// <summary>
        /// Gets alias entity.
        /// </summary>
        /// <param name="aliasName">Alias name.</param>
        /// <returns>Alias entity</returns>
        public AliasEntity GetAliasEntity(string aliasName)
        {
            ParamChecker.CheckNull("GetAliasEntity.aliasName", aliasName);
            // An unknown name throws AliasNotExistException rather than returning null.
            if (this.aliasCache.ContainsKey(aliasName))
            {
                return this.aliasCache[aliasName];
            }

            throw new AliasNotExistException(string.Format(ErrorCode.AliasNotExist, aliasName));
        }

        /// <summary>
        /// Add plugin info.
        /// </summary>
        /// <param name="pluginEntity">Plugin entity</param>
        public void AddPluginInfo(PluginEntity pluginEntity)
        {
            ParamChecker.CheckNull("AddPluginInfo.pluginEntity", pluginEntity);
            foreach (PluginCommandInfoEntity pluginCommandInfo in pluginEntity.Commands.Values)
            {
                // A command name that a cached plugin lists already throws
                // PluginAlreadyExistException, and nothing is added.
                if (this.IsPluginCommandExist(pluginCommandInfo.Name))
                {
                    throw new PluginAlreadyExistException(string.Format(ErrorCode.PluginAlreadyExist, pluginCommandInfo.Name));
                }
            }

            try
            {
                // Keyed by assembly name, as LoadPluginConfig keys it and
                // GetPluginCommandInfoEntity reads it.
                this.pluginCache.Add(pluginEntity.Info.AssemblyName, pluginEntity);
            }
            catch (ArgumentException ex)
            {
                throw new PluginAlreadyExistException(string.Format(ErrorCode.PluginAlreadyExist, pluginEntity.Info.AssemblyName), ex);
            }
        }

        /// <summary>
        /// Add alias info.
        /// </summary>
        /// <param name="aliasEntity">Alias entity</param>
        public void AddAliasInfo(AliasEntity aliasEntity)
        {
            ParamChecker.CheckNull("AddAliasInfo.aliasEntity", aliasEntity);
            try
            {
                // Add throws on a duplicate name, so OnAddAlias is raised only after the alias is
                // stored.
                this.aliasCache.Add(aliasEntity.Name, aliasEntity);

                // trigger alias changed event.
                if (this.OnAddAlias != null)
                {
                    this.OnAddAlias(this, new AddRemoveAliasEventArgs(aliasEntity.Name));
                }
            }
            catch (ArgumentException ex)
            {
                throw new AliasAlreadyExistException(string.Format(ErrorCode.AliasAlreadyExist, aliasEntity.Name), ex);
            }
        }

        /// <summary>
        /// Remove alias info.
        /// </summary>
        /// <param name="aliasName">Alias name</param>
        public void RemoveAliasInfo(string aliasName)
        {
            ParamChecker.CheckNull("RemoveAliasInfo.aliasName", aliasName);
            // Removing a missing name does nothing, yet OnRemoveAlias is still raised for it.
            this.aliasCache.Remove(aliasName);
            if (this.OnRemoveAlias != null)
            {
                // trigger alias changed event.
                this.OnRemoveAlias(this, new AddRemoveAliasEventArgs(aliasName));
            }
        }

        /// <summary>
        /// Check plugin command name is exist.
        /// </summary>
        /// <param name="name">plugin command name.</param>
        /// <returns>True is exist, false is not exist</returns>
        public bool IsPluginCommandExist(string name)
        {
            ParamChecker.CheckNull("IsPluginCommandExist.name", name);

            bool result = false;
            foreach (PluginEntity pluginEntity in this.pluginCache.Values)
            {
                if (pluginEntity.Commands.ContainsKey(name))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }
    }
}
