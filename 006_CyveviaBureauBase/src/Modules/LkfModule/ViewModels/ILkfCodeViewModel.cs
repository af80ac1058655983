/*
 * View model contract holding a client Person and raising property-change notifications plus a
 * separate LkfChanged event.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Modules.LkfModule.ViewModels
{
    public interface ILkfCodeViewModel : INotifyPropertyChanged
    {
        event EventHandler LkfChanged;

        Person Client { get; set; }
    }
}
