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
    /// Lists the files still on disk under a folder that is to be deleted. OK deletes the files
    /// the user marked and closes with true, so the caller checks the folder again; Cancel closes
    /// with false.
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
            get { return ResourceBureauData.Delete_Folder; }
        }

        public bool CheckAll
        {
            get { return checkAll; }
            set
            {
                checkAll = value;
                RaisePropertyChanged(() => CheckAll);
                CheckAllItems(value);
            }
        }

        public ObservableCollection<PathItem> PathsList
        {
            get { return pathsList; }
            set
            {
                pathsList = value;
                RaisePropertyChanged(() => PathsList);
            }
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
            foreach (var item in PathsList.Where(x => x.Delete))
            {
                File.Delete(item.FilePath);
            }

            OnCloseRequest(true);
        }

        private bool OkCanExecute()
        {
            return PathsList.Any(x => x.Delete);
        }

        private void OnCloseRequest(bool result)
        {
            ReturnedOnClose = result;
            var handler = CloseRequest;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }
    }
}
