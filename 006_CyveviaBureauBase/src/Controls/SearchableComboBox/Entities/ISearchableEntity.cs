/*
 * Defines an entity with a settable integer Id and a Name.
 */
namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities
{
    public interface ISearchableEntity
    {
        int Id { get; set; }

        string Name { get; set; }


    }
}
