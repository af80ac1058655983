using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.TimeViewModule.Services.Impl;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.TimeViewModule.Services.Impl {

    /// <summary>
    /// Authorization keys, service names and display names for the time module; of the keys, only
    /// AuthTimeViewImport is used in this file.
    /// </summary>
    public static class ConstantsForTimeView {
        public const string AdministrateBureauTime = "CC78B56E-C48C-42AA-945E-33563EE9482A";
        public const string CreateInvoices = "cf2b9f62-3f85-4286-b692-2d6e729b260d";
        public const string SendInvoices = "24ed493e-3ce7-4e94-85b8-980d53ddaa42";
        public const string ApproveInvoices = "6fd9de62-a42c-4763-8879-914f4fead043";
        public const string ApproveTimeRegistrations = "7fd6a66c-d8c4-45d0-8f30-59d3952f5a41";
        public const string ManageUsers = "f1d59297-f5a1-4841-82fc-de1546902236";
        public const string AuthTimeViewImport = "B52269E8-E234-4CE3-A41A-922BC64A000F";
        /// <summary>
        /// Resource lookups rather than constants, so they are read when the class is first used.
        /// </summary>
        public static string Name = ResourcesBureauBase.TimeViewImport_Perform_Import;
        public static string BureauTimeName = ResourcesBureauBase.BureauTime_Name;
        /// <summary>
        /// Names of the time product's services; BureauRequiredServiceName repeats one of these
        /// entries.
        /// </summary>
        public static readonly string[] BTServiceNames = {
            "TimeView Contacts",
            "TimeView Correspondence",
            "TimeView Integration",
            "TimeView References",
            "TimeView Resources",
            "TimeView Tasks",
            "TimeView Timeregistration",
            "timeviewcacheservice"
        };
        public const string BureauRequiredServiceName = "TimeView Integration";
    }    

    /// <summary>
    /// Exposes the permissions this module contributes to the authorization system.
    /// </summary>
    public class TimeViewImportServices : ITimeViewImportServices, IAuthorizationCapable {
        /// <summary>
        /// Builds a new list on each call holding the single import permission: the object is
        /// fetched by the import name, then its group, display name, description and key are set.
        /// </summary>
        public List<IAuthorizationObject> GetAuthorizations() {
            var list = new List<IAuthorizationObject>();

            IAuthorizationObject authTimeViewImport = AuthorizationUtil.GetAuthorizationObject(ConstantsForTimeView.Name);
            authTimeViewImport.GroupName = AuthorizationGroupsEnum.BureauTime;
            authTimeViewImport.Name = ResourcesBureauBase.TimeViewImport_Do_Import;
            authTimeViewImport.Description = ResourcesBureauBase.TimeViewImport_Administrator_Has_Rights_To_Perform_Import;
            authTimeViewImport.Key = ConstantsForTimeView.AuthTimeViewImport;
            list.Add(authTimeViewImport);

            return list;
        }
    }
}
