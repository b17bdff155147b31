using System.Collections.ObjectModel;

namespace TypeRunner.Library.Entity
{
    /// <summary>
    /// 一個描述 alias 的資料類別
    /// </summary>
    public class AliasEntity
    {
        private string name;

        /// <summary>
        /// alias 的名稱
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string description;

        /// <summary>
        /// alias 的說明
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Commands starts as null. Nothing here creates the collection, so readers must allow for
        /// null.
        /// </summary>
        private Collection<string> commands;

        /// <summary>
        /// alias 的指令集
        /// </summary>
        public Collection<string> Commands
        {
            get { return commands; }
            set { commands = value; }
        }
    }
}
