using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Base.Modules.TimeViewModule.Services.Impl
{
    /// <summary>
    /// One right per BureauTime key in ConstantsForTimeView, all in the BureauTime group under the
    /// BureauTime module name.
    /// </summary>
    public class TimeViewAuthorizationService : ITimeViewAuthorizationService
    {
        /// <summary>
        /// Every call builds new objects, so callers can change them without touching other lists.
        /// </summary>
        public List<IAuthorizationObject> GetAuthorizations()
        {
            return new List<IAuthorizationObject>
            {
                Create("Administrate BureauTime", ConstantsForTimeView.AdministrateBureauTime),
                Create("Create invoices", ConstantsForTimeView.CreateInvoices),
                Create("Send invoices", ConstantsForTimeView.SendInvoices),
                Create("Approve invoices", ConstantsForTimeView.ApproveInvoices),
                Create("Approve time registrations", ConstantsForTimeView.ApproveTimeRegistrations),
                Create("Manage users", ConstantsForTimeView.ManageUsers)
            };
        }

        private static IAuthorizationObject Create(string name, string key)
        {
            // Each right gets its own object under the BureauTime module name. Name and
            // Description carry the same text, and the Key comes from ConstantsForTimeView.
            IAuthorizationObject authorization = AuthorizationUtil.GetAuthorizationObject(ConstantsForTimeView.BureauTimeName);
            authorization.GroupName = AuthorizationGroupsEnum.BureauTime;
            authorization.Name = name;
            authorization.Description = name;
            authorization.Key = key;
            return authorization;
        }
    }
}
