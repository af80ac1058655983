/*
 * Keeps the remote service's office groups in line with local office records. Through
 * ExternalGuidService, each office maps to two remote groups: an office group whose Identification
 * is the office's own GUID, and an access group with a separate GUID of type OfficeAccessGroup.
 * Add and update load the office through IAdminDataFacade and save the office group first and the
 * access group second. For a headquartered office they then copy its bureau information onto the
 * remote internal customer. Delete anonymizes both groups instead of removing them, and the
 * remaining methods read the remote group list to report GUIDs, names, existence and entity state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra;
using ServiceProxy = PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Cyvevia.Bureau.TimeViewIntegration.Properties;
using Cyvevia.Bureau.TimeViewIntegration.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
	public class TimeViewOfficeIntegrationFacade : TimeViewBaseIntegrationFacade, ITimeViewOfficeIntegrationFacade, IOfficeIntegrationFacade
    {
		#region Constructor

        public TimeViewOfficeIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {

        }

        /// <summary>
        /// Returns an empty string with any non-Ok result; on Ok the customer's Identification is
        /// returned converted with ToString.
        /// </summary>
        public BureauIntegrationResultEnum GetTimeViewInternalCustomerGuid(out string internalCustomerGuid)
        {
            internalCustomerGuid = string.Empty;
            var operationResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetInternalCustomer(out var timeViewInternalCustomer));

            var bureauIntegrationResultEnum = operationResult.Result.ToBureauIntegrationResult();
            if (bureauIntegrationResultEnum == BureauIntegrationResultEnum.Ok)
            {
                internalCustomerGuid = timeViewInternalCustomer.Identification.ToString();
            }

            return bureauIntegrationResultEnum;
        }

		#endregion

		#region IOfficeIntegrationFacade Members

		/// <summary>
		/// Steps run in order and stop at the first that is not Ok, so a failure saving the access
		/// group leaves the newly saved office group in place. The internal customer update result
		/// is not checked: once both groups are saved the method returns Ok, and the customer gets
		/// no responsible persons because null is passed.
		/// </summary>
		public BureauIntegrationResultEnum AddOffice(string officeGuid, string loggedInAdminGuid)
        {
            var bureauIntegrationResultEnum = BureauIntegrationResultEnum.Error;
            var adminDataFacade = Container.Resolve<IAdminDataFacade>();
            // When the GUID has no local mapping, -1 is passed as the id; a null office makes the
            // method return Error before any remote call.
            var office = adminDataFacade.GetOfficeById(ExternalGuidService.FindFk(ExternalGuidTypeEnum.Office, officeGuid) ?? -1);
            if (office == null)
            {
                return bureauIntegrationResultEnum;
            }

            // A fresh group is used; UpdateOfficeGroup gives it its Identification, name,
            // description and type before it is saved.
            var tvOffice = new ServiceProxy.TimeViewGroup();

            if (!UpdateOfficeGroup(office, tvOffice))
            {
                return bureauIntegrationResultEnum;
            }

            var saveOffice = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveGroup(tvOffice));
            bureauIntegrationResultEnum = saveOffice.Result.ToBureauIntegrationResult();
            if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok)
            {
                return bureauIntegrationResultEnum;
            }

            bureauIntegrationResultEnum = AddOfficeAccessGroup(office);
            if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok)
            {
                return bureauIntegrationResultEnum;
            }

            //Update internal customer if office is HeadQuartered
            if (office.IsHeadquartered)
            {
                UpdateInternalCustomer(officeGuid, office, null);
            }

            return bureauIntegrationResultEnum;
        }

        /// <summary>
        /// Needs an existing OfficeAccessGroup GUID mapping for the office and returns Error
        /// without one, since it does not create it. The GUID string must parse with new Guid,
        /// which throws on a malformed value.
        /// </summary>
        private BureauIntegrationResultEnum AddOfficeAccessGroup(Office office)
        {

            var officeCategoryGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup, office.Id);

            if (string.IsNullOrEmpty(officeCategoryGuid))
            {
                return BureauIntegrationResultEnum.Error;
            }

            // Identification is set here because UpdateOfficeAccessGroup does not touch it.
            var tvOfficeAccess = new ServiceProxy.TimeViewGroup
                                                            {
                                                                Identification = new Guid(officeCategoryGuid)
                                                            };

            if (!UpdateOfficeAccessGroup(office, tvOfficeAccess))
            {
                return BureauIntegrationResultEnum.Error;
            }

            var saveOffice = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveGroup(tvOfficeAccess));
            return saveOffice.Result.ToBureauIntegrationResult();
        }

		/// <summary>
		/// Same ordering as AddOffice, but it starts from the group currently stored remotely, so
		/// fields the local mapping does not set keep their remote values.
		/// </summary>
		public BureauIntegrationResultEnum UpdateOffice(string officeGuid)
        {
            var bureauIntegrationResultEnum = BureauIntegrationResultEnum.Error;
            var adminDataFacade = Container.Resolve<IAdminDataFacade>();
            var office = adminDataFacade.GetOfficeById(ExternalGuidService.FindFk(ExternalGuidTypeEnum.Office, officeGuid) ?? -1);
            if (office == null)
            {
                return bureauIntegrationResultEnum;
            }

            // The GetGroup result is only logged; what matters is whether tvOffice came back
            // non-null, which UpdateOfficeGroup also checks.
            CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroup(new Guid(officeGuid), out var tvOffice));
            if (!UpdateOfficeGroup(office, tvOffice) || tvOffice == null)
            {
                return bureauIntegrationResultEnum;
            }

            var updateOffice = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveGroup(tvOffice));
            bureauIntegrationResultEnum = updateOffice.Result.ToBureauIntegrationResult();
            if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok)
            {
                return bureauIntegrationResultEnum;
            }

            // This overload falls back to creating the access group when it is missing remotely,
            // so an update also restores a lost access group.
            bureauIntegrationResultEnum = UpdateOfficeAccessGroup(office);
            if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok)
            {
                return bureauIntegrationResultEnum;
            }

            //Update internal customer if office is HeadQuartered
            if (office.IsHeadquartered)
            {
                UpdateInternalCustomer(officeGuid, office, null);
            }

            return bureauIntegrationResultEnum;
        }

        private BureauIntegrationResultEnum UpdateOfficeAccessGroup(Office office)
        {
            var officeGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup, office.Id);
            if (string.IsNullOrEmpty(officeGuid))
            {
                return BureauIntegrationResultEnum.Error;
            }

            var getOffice = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroup(new Guid(officeGuid), out var tvOfficeAccessGroup));
            // NoEntityFound is checked before mapping to the enum, so a missing group leads to an
            // add instead of an Error.
            if (getOffice.Result == ServiceProxy.OperationResultEnum.NoEntityFound)
            {
                return AddOfficeAccessGroup(office);
            }

            var bureauIntegrationResultEnum = getOffice.Result.ToBureauIntegrationResult();
            if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok || tvOfficeAccessGroup == null)
            {
                return BureauIntegrationResultEnum.Error;
            }

            if (!UpdateOfficeAccessGroup(office, tvOfficeAccessGroup))
            {
                return BureauIntegrationResultEnum.Error;
            }

            var saveOffice = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveGroup(tvOfficeAccessGroup));
            return saveOffice.Result.ToBureauIntegrationResult();
        }

        /// <summary>
        /// Returns Error for an office that is not headquartered, because the result starts as
        /// Error and only the headquartered branch replaces it. The callers in this class call it
        /// only for headquartered offices and ignore the result.
        /// </summary>
        public BureauIntegrationResultEnum UpdateInternalCustomer(string officeGuid, Office office, string loggedInAdminGuid)
        {
            var bureauIntegrationResultEnum = BureauIntegrationResultEnum.Error;
            
            if (office.IsHeadquartered)
            {
                // The fetch result is only logged; a null customer makes
                // ConvertOfficeToTimeViewCustomer return false, which yields Error.
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetInternalCustomer(out var timeViewInternalCustomer));

                if (!ConvertOfficeToTimeViewCustomer(office, timeViewInternalCustomer, loggedInAdminGuid) ||
                    timeViewInternalCustomer == null)
                {
                    return BureauIntegrationResultEnum.Error;
                }


                var updateCustomer = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveCustomer(timeViewInternalCustomer));
                bureauIntegrationResultEnum = updateCustomer.Result.ToBureauIntegrationResult();
            }

            return bureauIntegrationResultEnum;
        }

        /// <summary>
        /// Anonymizes the access group before the office group, so if the first call fails the
        /// office group is left untouched. When an access group mapping exists, officeGuid must be
        /// a well-formed GUID string, since new Guid throws otherwise.
        /// </summary>
        public BureauIntegrationResultEnum DeleteOffice(string officeGuid)
        {
            var officeId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Office, officeGuid) ?? -1;
            // With no office mapping, -1 is used as the id for this lookup; an empty result skips
            // both anonymizations.
            var timeViewOfficeAccessGroupGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup, officeId);
            if (!string.IsNullOrEmpty(timeViewOfficeAccessGroupGuid))
            {
                const string anonymizedString = "Anonymized";
                // Anonymize office access group
                var deleteOfficeAccessGroup = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.AnonymizeGroup(new Guid(timeViewOfficeAccessGroupGuid), anonymizedString));
                var bureauIntegrationResultEnum = deleteOfficeAccessGroup.Result.ToBureauIntegrationResult();
                if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok)
                {
                    return BureauIntegrationResultEnum.Error;
                }

                // Anonymize office
                var deleteOffice = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.AnonymizeGroup(new Guid(officeGuid), anonymizedString));
                bureauIntegrationResultEnum = deleteOffice.Result.ToBureauIntegrationResult();
                if (bureauIntegrationResultEnum != BureauIntegrationResultEnum.Ok)
                {
                    return BureauIntegrationResultEnum.Error;
                }
            }

            return BureauIntegrationResultEnum.Ok;// Return success even when the access group does not exist
        }

        public List<string> GetOfficeGuids(out BureauIntegrationResultEnum result)
        {
            var groupsOperationResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroups(out var allGroups));
            // result reflects the GetGroups call even when an empty list is returned, so an empty
            // list can mean either no offices or a failed call.
            result = groupsOperationResult.Result.ToBureauIntegrationResult();
            if (allGroups == null)
            {
                return new List<string>();
            }

            // Only groups of type Office are kept, because access groups come back in the same
            // list; GUIDs are formatted with GuidHelper.GetFormattedGuid.
            var officeGuids = allGroups.Where(x => x.GroupType == ServiceProxy.ResourcesTimeViewGroupTypeEnum.Office).Select(x => GuidHelper.GetFormattedGuid(x.Identification)).ToList();
            return officeGuids;
        }

        /// <summary>
        /// Yields only two states: DoesNotExist when the GUID is empty or no group comes back, and
        /// HasNoTimeRegistrations otherwise; no time registration lookup is made.
        /// </summary>
        public TimeViewEntityState GetOfficeEntityState(string officeGuid)
        {
            ServiceProxy.TimeViewGroup timeViewGroup = null;
            if (!string.IsNullOrEmpty(officeGuid))
            {
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroup(new Guid(officeGuid), out timeViewGroup));
            }

            return timeViewGroup == null ? TimeViewEntityState.DoesNotExist : TimeViewEntityState.HasNoTimeRegistrations;
        }
        #endregion

        public bool OfficeExistsInTimeView(string officeGuid)
        {
            ServiceProxy.TimeViewGroup timeViewGroup = null;
            if (!string.IsNullOrEmpty(officeGuid))
            {
                // Passes extra arguments to CheckAndLogError, unlike the other calls in this
                // class.
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroup(new Guid(officeGuid), out timeViewGroup), null, false);
            }

            return timeViewGroup != null;
        }

        public IEnumerable<string> GetOfficesNames()
        {
            CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroups(out var allGroups));

            if (allGroups == null)
            {
                return new List<string>();
            }

            // Where and Select are deferred, so the group list is filtered only when the caller
            // enumerates the result, and each enumeration runs the filter again.
            return allGroups.Where(x => x.GroupType == ServiceProxy.ResourcesTimeViewGroupTypeEnum.Office).Select(x => x.GroupName);
        }
        
        #region Private methods

        /// <summary>
        /// Updates TimeView office with specified bureau office
        /// </summary>
        /// <param name="office">The bureau office</param>
        /// <param name="tvOffice">The TimeView office</param>
        private bool UpdateOfficeGroup(Office office, ServiceProxy.TimeViewGroup tvOffice)
        {
            if (office == null || tvOffice == null)
            {
                return false;
            }

            var officeGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Office, office.Id);
            if (string.IsNullOrEmpty(officeGuid))
            {
                return false;
            }

            // Identification comes from the office's own mapped GUID, so the remote office group
            // and the local office share one GUID; a value loaded from the remote side is
            // overwritten.
            tvOffice.Identification = new Guid(officeGuid);
            tvOffice.Description = Properties.ResourcesTimeViewIntegration.Office;
            tvOffice.GroupName = office.Name;
            tvOffice.GroupType = ServiceProxy.ResourcesTimeViewGroupTypeEnum.Office;
            tvOffice.IsSystemType = true;

            return true;
        }

        /// <summary>
        /// Updates TimeView office access from Bureau office 
        /// </summary>
        /// <param name="office">The bureau office</param>
        /// <param name="timeViewOfficeAccess">The TimeView office access</param>
        private bool UpdateOfficeAccessGroup(Office office, ServiceProxy.TimeViewGroup timeViewOfficeAccess)
        {
            if (office == null || timeViewOfficeAccess == null)
            {
                return false;
            }

            // Name and description come from the same format string with the office name;
            // Identification is left as the caller set it.
            timeViewOfficeAccess.Description = string.Format(ResourcesTimeViewIntegration.AccessGroup_OfficeName, office.Name);
            timeViewOfficeAccess.GroupName = string.Format(ResourcesTimeViewIntegration.AccessGroup_OfficeName, office.Name);
            timeViewOfficeAccess.GroupType = ServiceProxy.ResourcesTimeViewGroupTypeEnum.Access;
            timeViewOfficeAccess.IsSystemType = true;
            return true;
        }

        /// <summary>
        /// Converts bureau <see cref="Office"/> with bureau information to TimeView <see cref="ServiceProxy.TimeViewCustomer"/>
        /// </summary>
        /// <param name="office">The bureau <see cref="Office"/></param>
        /// <param name="internalCustomer">The TimeView <see cref="ServiceProxy.TimeViewCustomer"/></param>
        private bool ConvertOfficeToTimeViewCustomer(Office office, ServiceProxy.TimeViewCustomer internalCustomer, string loggedInAdminGuid)
        {
            // Returns false when the office, its BureauInformation or the customer is null;
            // otherwise the contact fields are copied straight across and the method returns true.
            if (office != null && office.BureauInformation != null && internalCustomer != null)
            {
                internalCustomer.CustomerName = office.BureauInformation.Name;
                internalCustomer.CVR = office.BureauInformation.Ssn;
                internalCustomer.AddressStreet = office.BureauInformation.Address;
                internalCustomer.AddressZipCode = office.BureauInformation.PostalCode;
                internalCustomer.AddressCity = office.BureauInformation.City;
                internalCustomer.Phone = office.BureauInformation.Telephone;
                internalCustomer.EmailAddress = office.BureauInformation.Email;

                // Responsible persons are set only when an admin GUID is supplied; the callers in
                // this class pass null, so the existing values stay.
                if (!string.IsNullOrEmpty(loggedInAdminGuid))
                {
                    internalCustomer.CustomerResponsible = new Guid(loggedInAdminGuid);
                    internalCustomer.ManagementResponsible = new Guid(loggedInAdminGuid);
                }

                var officeGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Office, office.Id);
                if (!string.IsNullOrEmpty(officeGuid))
                {
                    // Department and team both point to the office's GUID, the same value used as
                    // the office group's Identification.
                    internalCustomer.DepartmentId = new Guid(officeGuid);
                    internalCustomer.TeamId = new Guid(officeGuid);
                }

                return true;
            }

            return false;
        }
        
		#endregion
	}
}
