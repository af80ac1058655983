/*
 * Contract for an inner tab view model over communications. It exposes the current Communication
 * object, a settable database context and property change notification, and it takes part in tab
 * saving. Loading and refreshing the communication list are separate operations.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    public interface ICommunicationListVM : IInnerTabVM, ISubjectHolder, INotifyPropertyChanged, ITabSave
    {
        Communication CommunicationObject { get; set; }

        void RefreshCommunicationList();

        void LoadCommunicationList();

        IBureauDbContext DbContext { get; set; }
    }
}
