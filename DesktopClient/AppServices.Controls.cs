using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.DocumentSearch;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Client.Controls;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The four host slots of the application menu's right-hand pane (system filter, document
    /// search, quick search, user link), built once the administrator is signed in, and the
    /// system filter they share with the modules.
    /// </summary>
    public partial class AppServices
    {
        private SystemFilterVM systemFilter;

        /// <summary>
        /// The filters the user's client-access keys allow, nested as the keys are; my offices only
        /// while the bureau uses several offices. The stored filter is chosen first.
        /// </summary>
        public object GetSystemFilterControl()
        {
            var filters = new List<SystemFilterEnum> { SystemFilterEnum.MyClients };
            if (CheckAuthorization(AuthorizationKeysConstants.AuthToAccessOfficeClients))
            {
                filters.Add(SystemFilterEnum.MyMainOffice);
                bool myOffices = CheckAuthorization(AuthorizationKeysConstants.AuthToAccessMyOfficiesClients);
                if (myOffices && BureauGeneralVersionSettings.IsMyOfficesActive)
                {
                    filters.Add(SystemFilterEnum.MyOffices);
                }
                if (myOffices && CheckAuthorization(AuthorizationKeysConstants.AuthToAccessAllClients))
                {
                    filters.Add(SystemFilterEnum.All);
                }
            }
            SystemFilterEnum stored = GetStoredSystemFilter();
            systemFilter = new SystemFilterVM(filters, filters.Contains(stored) ? stored : filters.Last(), StoreSystemFilter);
            return new SystemFilterView { DataContext = systemFilter };
        }

        /// <summary>The filter chosen in the menu pane; before the pane is built, the stored one.</summary>
        public SystemFilterEnum GetCurrentSystemFilter()
        {
            return systemFilter == null ? GetStoredSystemFilter() : systemFilter.SelectedFilter;
        }

        private SystemFilterEnum GetStoredSystemFilter()
        {
            return (SystemFilterEnum)container.Resolve<IGetStoredSystemFilterTask>().Do(ActiveAdministratorId.Value);
        }

        /// <summary>The chosen filter is stored under the key that GetStoredSystemFilterTask reads.</summary>
        private void StoreSystemFilter(SystemFilterEnum filter)
        {
            var settingKey = ConfigurationManager.AppSettings["StoredSystemFilterSettingKey"];
            if (!string.IsNullOrEmpty(settingKey))
            {
                SetSetting(ActiveAdministratorId, settingKey, ((int)filter).ToString());
            }
        }

        public object GetDocumentSearchControl()
        {
            var documentSearch = container.Resolve<IDocumentSearchService>();
            return new DocumentSearchView
            {
                DataContext = new DocumentSearchVM(documentSearch.SearchDocumentsWithSystemFilter,
                    document => container.Resolve<IDocumentManagerHelper>().OpenDocument(document, "DocumentSearch"))
            };
        }

        public object GetSpeedSearchControl()
        {
            return new SpeedSearchView { DataContext = new SpeedSearchVM(container, OpenClientFromSearch) };
        }

        public object GetUserEditLinkControl()
        {
            return new UserEditLinkView { DataContext = new UserEditLinkVM(ActiveAdministratorFullName, () => OpenAdministratorFromId(ActiveAdministratorId.Value)) };
        }

        public object GetNjAppsPopupControl()
        {
            throw ViewDeclaredNowhere("programs popup");
        }

        public object GetNewClientCommunicationWidget()
        {
            throw ViewDeclaredNowhere("new client communication widget");
        }

        /// <summary>
        /// A client opens from the search when the user may manage it, or when the right to
        /// navigate from the bureau search to any client is held; otherwise the user is told so.
        /// </summary>
        private void OpenClientFromSearch(Person client)
        {
            if (CheckAuthorization(AuthorizationKeysConstants.NavigationFromBureausearchAlwaysPossibleForClients)
                || AuthorizationSystem.CheckPermission(client.Id))
            {
                OpenClientDetailTab(client.Id);
            }
            else
            {
                DialogProvider.MessageBox.Ok.Show(client.ClientFullName, ResourcesClientModule.Missing_Authorization, messageBoxIconEnum: DialogServiceIconEnum.Information);
            }
        }
    }
}
