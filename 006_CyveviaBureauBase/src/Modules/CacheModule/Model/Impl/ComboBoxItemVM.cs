namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl
{
    /// <summary>
    /// One entry of a cached combo box: an id and the text shown for it.
    /// </summary>
    public class ComboBoxItemVM : IComboBoxItemVM
    {
        private object id;
        private string text;

        public ComboBoxItemVM(object id, string text)
        {
            this.id = id;
            this.text = text;
        }

        public object Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}
