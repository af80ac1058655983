/*
 * View model for a closable dialog that lists PathItem entries. CheckAll sets Delete on every
 * entry. Ok deletes the marked files from disk, removes them from PathsList and then requests
 * close. Each close path stores its result in ReturnedOnClose before raising CloseRequest, so a
 * handler can read the result.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Properties;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.ViewModels.Impl
{
    /// <summary>
    /// Lists the files left in a folder that is about to be deleted. Ok deletes the files the user
    /// marked and closes with true; Cancel closes with false.
    /// </summary>
    public class OrphanDocumentVM : NotificationObject, IOrphanDocumentVM
    {
        private readonly IUnityContainer container;
        private bool checkAll;
        private ObservableCollection<PathItem> pathsList;

        public OrphanDocumentVM(IUnityContainer container)
        {
            this.container = container;
            pathsList = new ObservableCollection<PathItem>();
            OkCommand = new DelegateCommand(OkExecute, OkCanExecute);
            CancelCommand = new DelegateCommand(() => OnCloseRequest(false));
        }

        public string Message
        {
            get { return ResourceBureauData.Folder_Contains_Backup_Filles_Or_Unconnected_Files_They_Must_Be_removed; }
        }

        /// <summary>
        /// Setting it marks or unmarks every listed file.
        /// </summary>
        public bool CheckAll
        {
            get { return checkAll; }
            set
            {
                // Unchecking also clears entries that the user marked one by one.
                checkAll = value;
                CheckAllItems(value);
                RaisePropertyChanged(() => CheckAll);
            }
        }

        public ObservableCollection<PathItem> PathsList
        {
            get { return pathsList; }
            // Replacing the collection makes CheckAll and Ok work on the new list from then on.
            set { pathsList = value; RaisePropertyChanged(() => PathsList); }
        }

        private void CheckAllItems(bool value)
        {
            foreach (var item in PathsList)
            {
                item.Delete = value;
            }
        }

        private void OkExecute()
        {
            // ToList copies the marked entries first, because removing from PathsList while
            // enumerating it directly would throw.
            foreach (var item in PathsList.Where(x => x.Delete).ToList())
            {
                // A file that is already gone is skipped, but its entry is still removed from the
                // list.
                if (File.Exists(item.FilePath))
                {
                    File.Delete(item.FilePath);
                }
                PathsList.Remove(item);
            }
            OnCloseRequest(true);
        }

        private bool OkCanExecute()
        {
            // Ok is enabled only while at least one entry is marked, so an empty list leaves it
            // disabled.
            return PathsList.Any(x => x.Delete);
        }

        private void OnCloseRequest(bool result)
        {
            // The result is set before the event is raised so that handlers can read it during the
            // event.
            ReturnedOnClose = result;
            // The null-conditional call makes closing a no-op when nobody has subscribed.
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        #region ICanRequestClose

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        #endregion

        #region IOkCancelCommands

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        #endregion
    }
}
