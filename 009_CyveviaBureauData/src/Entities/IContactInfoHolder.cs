/*
 * Shared shape for contact data: an id, email, url, three phone fields and an ObservableCollection
 * of addresses that raises events on add and remove.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Entities
{
    public interface IContactInfoHolder
    {
        int Id { get; set; }

        string Email { get; set; }

        string Url { get; set; }

        string Phone1 { get; set; }

        string Phone2 { get; set; }

        string Phone3 { get; set; }

        System.Collections.ObjectModel.ObservableCollection<Impl.Address> Addresses { get; set; }
    }
}
