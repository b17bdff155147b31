namespace TypeRunner.Library.Schema
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Aliases
    {
        private Alias[] aliasInfosField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AliasInfos")]
        public Alias[] AliasInfos
        {
            get
            {
                return this.aliasInfosField;
            }
            set
            {
                this.aliasInfosField = value;
            }
        }
    }
}
