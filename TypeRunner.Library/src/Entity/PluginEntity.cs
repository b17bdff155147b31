namespace TypeRunner.Library.Entity
{
    using System.Collections.Generic;
    using TypeRunner.Library.Schema;

    /// <summary>
    /// Plugin entity class.
    /// </summary>
    public class PluginEntity : Plugin
    {
        /// <summary>
        /// Folder of the plug-in assembly; a backslash and Info.AssemblyName are appended to load
        /// it.
        /// </summary>
        private string path;

        /// <summary>
        /// Keyed by plugin command name and hides the base class Commands array.
        /// </summary>
        private Dictionary<string, PluginCommandInfoEntity> commands;

        /// <summary>
        /// Gets or sets plugin path.
        /// </summary>
        public string Path
        {
            get 
            { 
                return this.path; 
            }
            set 
            { 
                this.path = value; 
            }
        }

        /// <summary>
        /// Gets or sets plugin commands.
        /// </summary>
        public Dictionary<string, PluginCommandInfoEntity> Commands
        {
            get 
            { 
                return this.commands; 
            }
            set 
            { 
                this.commands = value; 
            }
        }
    }
}
