namespace Cyvevia.Bureau.Data.Entities
{
    /// <summary>
    /// An id and its display name, the item type NjReferenceCombo shows (DisplayMemberPath "Name",
    /// SelectedValuePath "Id").
    /// </summary>
    public class IdNamePair<TId, TName>
    {
        public IdNamePair(TId id, TName name)
        {
            Id = id;
            Name = name;
        }

        public TId Id { get; private set; }

        public TName Name { get; private set; }
    }
}
