/*
 * Lets the user pick a parent client for a person through a modal selection dialog and writes the
 * choice back to the person's ParentClient. Do builds the candidate list and stores the current
 * parent key in a field; DisplaySelectionDialog uses that field both to preselect the current
 * parent and as its fallback result, so Do must set it before the dialog opens. The chosen id is
 * turned back into a full client through the same data facade that supplied the list.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks.Impl
{
    internal class SelectParentClientTask : ISelectParentClientTask
    {
        private readonly IUnityContainer unityContainer;
        private readonly IClientDataFacade dataFacade;

        /// <summary>
        /// Set on each call to Do and read by DisplaySelectionDialog.
        /// </summary>
        private int? oldParentClientFk = null;
        public SelectParentClientTask(IUnityContainer unityContainer)
        {
            this.unityContainer = unityContainer;
            // Resolves a named registration; both the candidate list and the parent lookup go
            // through this facade.
            this.dataFacade = unityContainer.Resolve<IClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
        }

        /// <summary>
        /// Always returns true, so the result does not tell whether the parent changed.
        /// </summary>
        public bool Do(Person childClientToBe)
        {
            // Excludes the person itself so it cannot become its own parent; each name is
            // CompanyName, or else first and last name joined by a space, and the list is sorted
            // by that name.
            var listOfEligibleClients = this.dataFacade.GetAllClients().Where(x => x.Id != childClientToBe.Id).Select(x => new SlimPerson { Id = x.Id, SSN = x.Ssn, Name = x.CompanyName ?? (x.FirstName + " " + x.LastName) }).OrderBy(t => t.Name).ToList();
            oldParentClientFk = childClientToBe.ParentClientFk;
            int? newParentClientId = this.DisplaySelectionDialog(listOfEligibleClients);
            // Even when the parent is unchanged the client is reloaded by id; a null id clears
            // ParentClient.
            childClientToBe.ParentClient = newParentClientId.HasValue ? dataFacade.GetClientById(newParentClientId.Value)  : null;
            
            return true;
        }

        private int? DisplaySelectionDialog(List<SlimPerson> listOfEligibleClients)
        {
            var viewModel = unityContainer.Resolve<ISelectAClientVM>();
            viewModel.ClientListB.Value = listOfEligibleClients;

            // Preselects only when the current parent is among the eligible clients.
            if (oldParentClientFk.HasValue)
            {
                var selecClient = listOfEligibleClients.Where(x => x.Id == oldParentClientFk.Value).FirstOrDefault();
                if(selecClient != null)
                {
                    viewModel.SelectedClientB.Value = selecClient;
                }
            }

            var view = new SelectAClientView
            {
                DataContext = viewModel
            };

            bool? res = DialogWorkspace.ShowView(view, new DialogOptions { ShowInTaskBar = false });

            if(res.HasValue && res.Value == true)
            {
                // When the dialog is accepted, the "no client" flag wins over any selection and
                // clears the parent.
                if (viewModel.NoClientSelectedB.Value)
                {
                    return null;
                }

                if(viewModel.SelectedClientB.Value!= null)
                {
                    return viewModel.SelectedClientB.Value.Id;
                }                
            }

            // A cancelled dialog, or one accepted with nothing selected, keeps the previous parent
            // key.
            return oldParentClientFk;
        }
    }
}
