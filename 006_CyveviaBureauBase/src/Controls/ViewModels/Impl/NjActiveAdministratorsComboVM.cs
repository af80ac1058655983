/*
 * Lists active administrators as Id and "Signature - FirstName LastName" pairs sorted by name. If
 * the administrator given by DbAdminFk is not active, that administrator is added anyway so it
 * still appears in the list. An id of 0 yields an empty list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    public class NjActiveAdministratorsComboVM : NjComboVM
    {
        public int DbAdminFk { get; set; }
        
        /// <summary>
        /// The base constructor has already called GetItems while DbAdminFk was still 0, which
        /// gives an empty list, so the list is loaded again here once the id is set.
        /// </summary>
        public NjActiveAdministratorsComboVM(int dbAdminFk)
        {
            DbAdminFk = dbAdminFk;
            if (DbAdminFk != 0)
                Items = GetItems();
        }

        /// <summary>
        /// Here the base constructor's empty list is replaced by the caller's items without any
        /// query.
        /// </summary>
        public NjActiveAdministratorsComboVM(int dbAdminFk, IEnumerable items)
        {
            DbAdminFk = dbAdminFk;
            Items = items;
        }

        protected override IEnumerable GetItems()
        {
            if (DbAdminFk != 0)
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    var items =
                        context.Administrators.Where(x => x.IsActiveAdministrator).Select(
                            x => new { x.Id, Name = x.Signature + " - " + x.FirstName + " " + x.LastName }).
                            OrderBy(x => x.Name).ToList();

                    // SingleOrDefault gives null if no administrator has this id, and in that case
                    // the list stays as it is.
                    if (!items.Any(x => x.Id == this.DbAdminFk))
                    {
                        var curAdmin =
                            context.Administrators.Where(x => x.Id == this.DbAdminFk).Select(
                                x => new { x.Id, Name = x.Signature + " - " + x.FirstName + " " + x.LastName }).
                                SingleOrDefault();
                        if (curAdmin != null)
                        {
                            items.Add(curAdmin);
                            items = items.OrderBy(x => x.Name).ToList();
                        }
                    }
                    return items;
                }
            else
                return new List<IBasicReferenceType>();
        }
    }
}
