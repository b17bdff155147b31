/*
 * Holds one alias list entry, showing Name while OriginalName stays separate.
 */
namespace TypeRunner.GUI
{
    public class ListBoxItem
    {
        public string Name;
        public string OriginalName;

        public override string ToString()
        {
            return this.Name;
        }
    }
}
