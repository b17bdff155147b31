namespace TypeRunner.Library.Entity
{
    using System.Collections.ObjectModel;
    using TypeRunner.Library.Schema;

    /// <summary>
    /// Command entity class.
    /// </summary>
    public class CommandEntity
    {
        /// <summary>
        /// Define constant command name.
        /// </summary>
        private const string paramCommandName = "commandName";

        /// <summary>
        /// Define constant attributes.
        /// </summary>
        private const string paramAttributes = "attributes";

        /// <summary>
        /// Define constant parameters.
        /// </summary>
        private const string paramParameters = "parameters";

        /// <summary>
        /// Command name.
        /// </summary>
        private string commandName;

        /// <summary>
        /// Attributes.
        /// </summary>
        private Collection<string> attributes;

        /// <summary>
        /// Parameters.
        /// </summary>
        private Collection<string> parameters;

        /// <summary>
        /// Initializes a new instance of the CommandEntity class.
        /// </summary>
        public CommandEntity()
        {
            // Defaults are non-null so ParseCommand can add tokens and read Name without checks.
            this.commandName = string.Empty;
            this.attributes = new Collection<string>();
            this.parameters = new Collection<string>();
        }

        /// <summary>
        /// Initializes a new instance of the CommandEntity class.
        /// </summary>
        /// <param name="commandName">Command name</param>
        /// <param name="attributes">Attributes</param>
        /// <param name="parameters">Parameters</param>
        public CommandEntity(string commandName, Collection<string> attributes, Collection<string> parameters)
        {
            // The constants name the offending argument. Only this constructor rejects null; the
            // property setters accept it.
            ParamChecker.CheckNull(paramCommandName, commandName);
            ParamChecker.CheckNull(paramAttributes, attributes);
            ParamChecker.CheckNull(paramParameters, parameters);

            this.commandName = commandName;
            // The collections are stored by reference, so the caller's later changes show here.
            this.attributes = attributes;
            this.parameters = parameters;
        }

        /// <summary>
        /// Gets or sets command name.
        /// </summary>
        public string Name
        {
            get { return this.commandName; }
            set { this.commandName = value; }
        }

        /// <summary>
        /// Gets or sets attributes.
        /// </summary>
        public Collection<string> Attributes
        {
            // Tokens beginning with '-', kept with the dash.
            get { return this.attributes; }
            set { this.attributes = value; }
        }

        /// <summary>
        /// Gets or sets parameters.
        /// </summary>
        public Collection<string> Parameters
        {
            // Non-dash tokens in typed order; an alias slot {i} takes the item at index i.
            get { return this.parameters; }
            set { this.parameters = value; }
        }
    }
}
