/*
 * Plain settable Id and Name pair implementing ISearchableEntity; Name is the field
 * SearchableComboBox filters on.
 */
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Impl
{
    public class SearchableEntity : ISearchableEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
