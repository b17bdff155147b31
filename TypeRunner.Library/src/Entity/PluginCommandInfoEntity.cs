namespace TypeRunner.Library.Entity
{
    using System;
    using TypeRunner.Library.Schema;

    /// <summary>
    /// Plugin command info entity class.
    /// </summary>
    public class PluginCommandInfoEntity : PluginCommandInfo
    {
        /// <summary>
        /// Set only when the created runner's direct base type is BaseRunner; otherwise it keeps
        /// its earlier value, which may be null.
        /// </summary>
        private BaseRunner instance;

        /// <summary>
        /// Stamped just before each plugin run.
        /// </summary>
        private DateTime lastRunTime;

        /// <summary>
        /// Gets or sets plugin runner instance.
        /// </summary>
        public BaseRunner Instance
        {
            get 
            { 
                return this.instance; 
            }
            set 
            { 
                this.instance = value; 
            }
        }

        /// <summary>
        /// Gets or sets plugin command last run time.
        /// </summary>
        public DateTime LastRunTime
        {
            get 
            { 
                return this.lastRunTime; 
            }
            set 
            { 
                this.lastRunTime = value; 
            }
        }
    }
}
