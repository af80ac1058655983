/*
 * View model for the client selection dialog: it holds the candidate list, the selected client and
 * a "no client" flag as bound properties, which SelectParentClientTask fills before showing the
 * dialog and reads after it closes.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl
{
    class SelectAClientVM : ViewModelBase, ISelectAClientVM
    {
        public SelectAClientVM(ISetupConfigurator setupConfigurator)
        {
            this.ClientListB = setupConfigurator.Create<List<SlimPerson>>();
            this.SelectedClientB = setupConfigurator.Create<SlimPerson>();
            this.NoClientSelectedB = setupConfigurator.Create<bool>();
            this.CloseWithSelect = setupConfigurator.CreateCommand(CloseWithSelectExecute);
        }


        /// <summary>
        /// Closes the active dialog passing true, the accepted result SelectParentClientTask tests
        /// before reading the selection.
        /// </summary>
        private void CloseWithSelectExecute()
        {
            DialogWorkspace.CloseActiveWorkspace(true);
        }

        public ICommand CloseWithSelect { get; set; }
        public IBoundProperty<List<SlimPerson>> ClientListB{get;set;}
        public IBoundProperty<SlimPerson> SelectedClientB { get; set; }
        public IBoundProperty<bool> NoClientSelectedB { get; set; }
    }
}
