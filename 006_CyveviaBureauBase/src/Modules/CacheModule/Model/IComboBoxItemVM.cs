namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model
{
    /// <summary>
    /// Item used in combobox
    /// </summary>
    public interface IComboBoxItemVM
    {
        /// <summary>
        /// Gets or sets the id, which must be unique
        /// </summary>
        object Id { get; set; }

        /// <summary>
        /// Gets or sets the text to display in the view
        /// </summary>
        string Text { get; set; }
    }
}
