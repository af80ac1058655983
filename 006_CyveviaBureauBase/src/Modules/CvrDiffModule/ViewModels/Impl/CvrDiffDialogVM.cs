/*
 * SetSources has to run before the dialog's data is used. It stores both records, wraps the stored
 * person in RegInfoPersonWrapper so both sides offer the same members, and computes
 * IsBasicInfoUpdate and RolesChanges once. Role changes are compared per official type between the
 * register's chairman, board chairman and board lists and the person's current officials. The Yes
 * and No commands, made as DelegateCommands, set ReturnedOnClose to a bool and then raise
 * CloseRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Modules.CvrDiffModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.AkReg;
using Cyvevia.Bureau.Base.Services.CVR;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels.Impl
{
    /// <summary>
    /// Compares the register's record of a company with the stored person: whether the basic data
    /// (name, founding date, addresses, contact data) differ, and which roles the register adds or
    /// no longer names. Yes closes returning true (update), No closes returning false.
    /// </summary>
    public class CvrDiffDialogVM : ICvrDiffDialogVM
    {
        public CvrDiffDialogVM()
        {
            YesCommand = new DelegateCommand(() => Close(true));
            NoCommand = new DelegateCommand(() => Close(false));
        }

        public ICommand YesCommand { get; set; }
        public ICommand NoCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        public IRegInfo RemoteInfo { get; private set; }
        public Person LocalInfo { get; private set; }
        public bool IsBasicInfoUpdate { get; private set; }
        public IEnumerable<RoleInfo> RolesChanges { get; private set; }

        public void SetSources(IRegInfo remote, Person local)
        {
            RemoteInfo = remote;
            LocalInfo = local;
            var stored = new RegInfoPersonWrapper(local);
            // Since && binds tighter than ||, a founding date counts only when the register has
            // one, and then any different or missing stored date is an update.
            IsBasicInfoUpdate = Differs(remote.Name, stored.Name)
                                || remote.FoundingDate.HasValue && remote.FoundingDate != stored.FoundingDate
                                || Differs(remote.PostalAddressCo, stored.PostalAddressCo)
                                || Differs(remote.PostalAddress, stored.PostalAddress)
                                || Differs(remote.PostalZipCode, stored.PostalZipCode)
                                || Differs(remote.PostalCity, stored.PostalCity)
                                || Differs(remote.Email, stored.Email)
                                || Differs(remote.WebAddress, stored.WebAddress)
                                || Differs(remote.Phone, stored.Phone);
            // Materialized so the iterator runs once; each further run would build new RoleInfo
            // objects and set IsNew again.
            RolesChanges = GetRolesChanges(remote, local).ToList();
        }

        /// <summary>
        /// An empty register value is no difference: the register tells nothing there.
        /// </summary>
        private static bool Differs(string remote, string stored)
        {
            // Trimmed and compared ignoring case: remote " ACME " against stored "acme" is no
            // difference, and remote "" never differs even from a stored "X".
            return !string.IsNullOrWhiteSpace(remote) && !string.Equals(remote.Trim(), (stored ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase);
        }

        private static IEnumerable<RoleInfo> GetRolesChanges(IRegInfo remote, Person local)
        {
            var registerRoles = RolesOf(remote.Chairman, remote.ChairmanOfficialType)
                .Concat(RolesOf(remote.BoardChairman, remote.BoardChairmanOfficialType))
                .Concat(RolesOf(remote.Board, remote.BoardOfficialType))
                .ToList();
            // Only official types the register reports are compared, so stored roles of other
            // types never appear as removed.
            var types = registerRoles.Select(x => (int)x.OfficialType).Distinct().ToList();
            // Only current officials count (no ToDate) that have a linked person.
            var storedRoles = local.Officials
                .Where(x => types.Contains(x.OfficialTypeFk) && x.ToDate == null && x.Official != null)
                .Select(x => new RoleInfo { Name = x.Official.PersonFullName, OfficialType = (OfficialTypeEnum)x.OfficialTypeFk })
                .ToList();

            // Register roles with no matching stored role are marked IsNew; stored roles with no
            // match follow, with IsNew left at its default.
            foreach (var role in registerRoles.Where(r => !storedRoles.Any(s => SameRole(s, r))))
            {
                role.IsNew = true;
                yield return role;
            }
            foreach (var role in storedRoles.Where(s => !registerRoles.Any(r => SameRole(s, r))))
            {
                yield return role;
            }
        }

        private static IEnumerable<RoleInfo> RolesOf(CvrRole[] roles, OfficialTypeEnum? officialType)
        {
            // A missing list or a missing official type yields no roles; entries without a person
            // are skipped.
            if (roles == null || !officialType.HasValue)
            {
                return Enumerable.Empty<RoleInfo>();
            }
            return roles.Where(x => x.Person != null)
                        .Select(x => new RoleInfo { Name = x.Person.Name, Role = x.Role, OfficialType = officialType.Value });
        }

        private static bool SameRole(RoleInfo a, RoleInfo b)
        {
            // Roles match on official type and trimmed, case-insensitive name; the Role text is
            // not compared.
            return a.OfficialType == b.OfficialType && string.Equals((a.Name ?? string.Empty).Trim(), (b.Name ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase);
        }

        private void Close(bool update)
        {
            // The bool is boxed into ReturnedOnClose before the close request is raised.
            ReturnedOnClose = update;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
