/*
 * Declares the client module's permission entries and holds the services that a client add-in
 * builds on. The constructor creates a decorated child Unity container for subclasses and keeps a
 * setting facade taken from the parent container. GetAuthorizations builds an ordered list of
 * authorization objects, all created under the client module name. The IsMyOfficesActive property
 * reads a stored setting once per GetAuthorizations call, and that value decides whether two
 * office-scoped entries join the list. Both fields are readonly, so the list can be rebuilt as
 * often as it is requested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Impl
{
    /// <summary>
    /// Extends SystemFilterListenerBase, passing the system filter accessor up, and implements
    /// IAuthorizationCapable through GetAuthorizations. Subclasses reach the child container
    /// through the protected container field.
    /// </summary>
    public class ClientModuleServicesBase : Base.Services.SystemFilterListenerBase, IAuthorizationCapable
    {
        #region Constructor

        /// <summary>
        /// parentContainer must not be null, because it is used both to create the child container
        /// and to resolve the setting facade. A null value fails with a NullReferenceException on
        /// the first of these. getSystemFilter goes to the base constructor unchanged.
        /// </summary>
        public ClientModuleServicesBase(IUnityContainer parentContainer, Func<INotifyPropertyChanged> getSystemFilter)
            : base(getSystemFilter)
        {
            // Each addin should be decorated with the genericParameterDecorator
            container = UnityForClient.Mgr.Decorate(parentContainer.CreateChildContainer());
            // The facade is resolved from the parent rather than the child, so an override
            // registered only in the child container is not picked up here.
            _settingDbFacade = parentContainer.Resolve<ISettingDbFacade>();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Used only to read the my-offices setting in IsMyOfficesActive. It is resolved once in
        /// the constructor, so a later change to the container's registration does not affect it.
        /// </summary>
        private readonly ISettingDbFacade _settingDbFacade;
        #endregion

        #region Global Variables

        /// <summary>
        /// the child calculation services container
        /// </summary>
        protected readonly IUnityContainer container;

        #endregion

        #region Impl of IAuthorizationCapable

        /// <summary>
        /// Returns a new list on every call: 21 entries when the my-offices setting is off and 23
        /// when it is on. Entries keep the order in which they are added, and the two conditional
        /// ones sit in their place among the others. Each entry is obtained from AuthorizationUtil
        /// under ConstantsForClient.Name and then given a group, a display name, a description and
        /// a key.
        /// </summary>
        public List<IAuthorizationObject> GetAuthorizations()
        {
            // A fresh list per call, so a caller that adds to or removes from the result does not
            // change what a later call returns.
            List<IAuthorizationObject> autorizationObjects = new List<IAuthorizationObject>();
            // The setting is read once and kept in a local. Both conditional entries below
            // therefore follow the same value even if the stored setting changes while the list is
            // built, and the setting store is queried once rather than twice.
            bool isMyOfficesActive = this.IsMyOfficesActive;
            // The same local is reused for every entry, so each block must begin with its own
            // GetAuthorizationObject call. Setting the fields without that call would overwrite
            // the object already added to the list.
            IAuthorizationObject authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            // Only this first entry, bulk update of clients, sits in the Administration group;
            // every later entry uses Klienter.
            authorizationObject.GroupName = AuthorizationGroupsEnum.Administration;
            authorizationObject.Name = ResourcesClientModule.Do_Bulk_Update_Of_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Right_To_Change_Multiple_Clients_Simultaneously_In_Client_List;
            // Keys for the first fifteen entries come from ConstantsForClient; the entries from
            // the digital signature one onward give their keys as string literals.
            authorizationObject.Key = ConstantsForClient.AuthClientListMultiChange;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Change_Client_Responsible_Adnministrator_For_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Rights_To_Administrate_Client_Responsible_Administrator_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthModifyAdministratorOnClient;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Change_Client_Manager_For_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Rights_To_Administrate_Client_Manager_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthModifyManagerOnClient;
            autorizationObjects.Add(authorizationObject);

            // From here, several rights come in pairs, one for all clients and one for own
            // clients, each with its own key. This lets the two scopes be granted separately, as
            // with fiscal year, activation, agreements, folder templates and person type.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_FiscalYear_For_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Administration_Of_FiscalYear_On_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthFiscalYearAdministrationOnAllClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_FiscalYear_For_Own_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Administration_Of_FiscalYear_On_Own_Clients;
            authorizationObject.Key = ConstantsForClient.AuthFiscalYearAdministrationOnMyClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Activate_Or_InActivate_Client_For_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Activate_Or_Inactivate_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthActivateOrDeActivateClientOnAllClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Activate_Or_InActivate_Client_For_Own_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Activate_Or_Inactivate_Ownl_Clients;
            authorizationObject.Key = ConstantsForClient.AuthActivateOrDeActivateClientOnMyClients;
            autorizationObjects.Add(authorizationObject);

            // Time tracking has a single entry with no all-clients or own-clients split.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Activate_Or_InActivate_TimeTracked_On_Client;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Activate_Or_Inactivate_TimeTracked_On_Client;
            authorizationObject.Key = ConstantsForClient.AuthActivateOrDeActivateTimeTrackedOnClient;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Agreement_For_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Administration_Of_Agreement_On_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthAgreementAdministrationOnAllClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Agreement_For_Own_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Administration_Of_Agreement_On_Own_Clients;
            authorizationObject.Key = ConstantsForClient.AuthAgreementAdministrationOnMyClients;
            autorizationObjects.Add(authorizationObject);

            // Client templates likewise have one entry, not a pair.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Client_Templates;
            authorizationObject.Description = ResourcesClientModule.Administrator_Can_Administrate_Client_Templates;
            authorizationObject.Key = ConstantsForClient.AuthAdministrateTemplateCompanies;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Folder_Templates_For_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Administration_Of_Folder_Template_On_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthAdministrateFolderTemplateOnAllClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Folder_Templates_For_Own_Clients;
            authorizationObject.Description = ResourcesClientModule.Administrator_Has_Access_To_Administration_Of_Folder_Template_On_Own_Clients;
            authorizationObject.Key = ConstantsForClient.AuthAdministrateFolderTemplateOnOwnClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Change_PersonType_For_All_Clients;
            // For both person-type entries the description is the same resource as the name, as it
            // also is for most of the access entries below.
            authorizationObject.Description = ResourcesClientModule.Administering_Change_PersonType_For_All_Clients;
            authorizationObject.Key = ConstantsForClient.AuthToChangePersonTypeOnAllClients;
            autorizationObjects.Add(authorizationObject);

            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Administering_Change_PersonType_For_Own_Clients;
            authorizationObject.Description = ResourcesClientModule.Administering_Change_PersonType_For_Own_Clients;
            authorizationObject.Key = ConstantsForClient.AuthToChangePersonTypeOnOwnClients;
            autorizationObjects.Add(authorizationObject);

            // Takes its name and description from the DigitalSignatureModule resources, but is
            // still created under ConstantsForClient.Name and placed in Klienter like its
            // neighbours.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties.ResourcesDigitalSignature.Access_to_All_Users_SmartSign_Cases;
            authorizationObject.Description = Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties.ResourcesDigitalSignature.Access_to_All_Users_SmartSign_Cases_Decription;
            authorizationObject.Key = "55D4A571-1C12-4C57-A27F-9B5D7D2F223A";
            autorizationObjects.Add(authorizationObject);

            // Three client-access scopes follow: all clients, my offices (only when the setting is
            // on) and office clients.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Access_All_Clients;
            authorizationObject.Description = ResourcesClientModule.Access_All_Clients;
            authorizationObject.Key = "D412EBBF-C65F-4770-9CE5-45E61D0CB356";
            autorizationObjects.Add(authorizationObject);

            // Added only when IsMyOfficesActive was true at the start of the call. When the
            // setting is missing, blank or not a boolean, this entry and the my-offices search
            // entry are both left out.
            if (isMyOfficesActive)
            {
                authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
                authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
                authorizationObject.Name = ResourcesClientModule.Access_My_Offices;
                authorizationObject.Description = ResourcesClientModule.Access_My_Offices;
                authorizationObject.Key = "1C8C7A32-D9E2-4CA1-ADE2-7D606EAB9260";
                autorizationObjects.Add(authorizationObject);
            }

            // Added unconditionally, so office-client access exists whether or not the my-offices
            // setting is on.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = ResourcesClientModule.Access_Office_Clients;
            authorizationObject.Description = ResourcesClientModule.Access_Office_Clients;
            authorizationObject.Key = "53DCD537-D908-42BB-9F4D-EC509B8D9CF1";
            autorizationObjects.Add(authorizationObject);

            // The remaining entries take their names from the SpeedSearchModule resources, yet
            // they are still grouped under Klienter with the client module name.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Bureau_Search_All_Offices;
            authorizationObject.Description = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Bureau_Search_All_Offices;
            authorizationObject.Key = "2F1C702F-FC27-456A-B0BE-C3A5ECB87DBB";
            autorizationObjects.Add(authorizationObject);

            // Tests the same local as the earlier block, so the two my-offices entries always
            // appear together or not at all.
            if (isMyOfficesActive)
            {
                authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
                authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
                authorizationObject.Name = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Bureau_Search_My_Offices;
                authorizationObject.Description = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Bureau_Search_My_Offices;
                authorizationObject.Key = "026ECEFA-73C7-4B23-8FF9-D2F56B1FCBA4";
                autorizationObjects.Add(authorizationObject);
            }

            // Main-office search is added in both setting states, alongside all-offices search.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Bureau_Search_My_Main_Office;
            authorizationObject.Description = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Bureau_Search_My_Main_Office;
            authorizationObject.Key = "C67031FC-97B8-4DF5-B089-B6CB62B2E691";
            autorizationObjects.Add(authorizationObject);

            // The last entry is the only search entry with a separate description resource, and it
            // closes the list.
            authorizationObject = AuthorizationUtil.GetAuthorizationObject(ConstantsForClient.Name);
            authorizationObject.GroupName = AuthorizationGroupsEnum.Klienter;
            authorizationObject.Name = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Navigation_From_Bureausearch_Always_Possible_For_Clients;
            authorizationObject.Description = Bureau.Modules.SpeedSearchModule.Properties.ResourcesSpeedSearch.Navigation_From_Bureausearch_Always_Possible_For_Clients_Description;
            authorizationObject.Key = "75714C5B-9295-4C4F-ACBD-E329E0491A14";
            autorizationObjects.Add(authorizationObject);

            return autorizationObjects;
        }

        /// <summary>
        /// Reads the setting through the facade on every access, with no caching, which is why
        /// GetAuthorizations copies the value to a local.
        /// </summary>
        private bool IsMyOfficesActive
        {
            get
            {
                bool isMyOfficesActive;

                // The value comes back as text and is turned into a boolean below.
                string isMyOfficesActiveStr = this._settingDbFacade.SafeGet(null, SettingKeys.IsMyOfficesActive);
                // bool.TryParse accepts True or False in any letter case and with surrounding
                // white space. "TRUE" gives true and " false " gives false, while "1" or "yes"
                // fail to parse and fall through to false. The blank check first lets a null or
                // empty value skip parsing.
                if (!string.IsNullOrWhiteSpace(isMyOfficesActiveStr) && bool.TryParse(isMyOfficesActiveStr, out isMyOfficesActive))
                {
                    return isMyOfficesActive;
                }

                // Missing, blank and unparsable values all count as off, so the conditional
                // entries are left out by default.
                return false;
            }
        }
        #endregion
    }
}
