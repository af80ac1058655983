/*
 * Contract for objects holding a Person client and raising property-change notifications.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Entities
{
    public interface IClientHolder : INotifyPropertyChanged
    {
        Person Client { get; set; }
    }
}
