/*
 * Provides a searchable entity's Id and Name member names both as constants and as PropertyPath
 * values for bindings built in code.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Metadata
{
    public static class ISearchableEntityMetadata
    {
        #region Я
        public const string Id = "Id";
        public const string Name = "Name";
        /// <summary>
        /// Both path properties return a new PropertyPath on each read, each wrapping the constant
        /// of the same name.
        /// </summary>
        public static PropertyPath IdPath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Metadata.ISearchableEntityMetadata.Id);
            }
        }
        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Metadata.ISearchableEntityMetadata.Name);
            }
        }
        #endregion
    }
}
