/*
 * Contract for a details tab view model: an upper tab item that holds a subject, raises property
 * changes and can be saved, checked for changes and validity, and disposed.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    public interface IUpperTabDetailsVM : IUpperTabItemVM, ISubjectHolder, INotifyPropertyChanged
    {
        bool HasChanges { get; }

        bool IsSubjectValid { get; }

        bool IsDisposed { get; }

        void Dispose();

        void Save();

        bool CanSave();
    }
}
