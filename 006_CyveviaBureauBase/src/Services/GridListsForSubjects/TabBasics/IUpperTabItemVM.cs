/*
 * Base contract for an upper tab: closing, a CanClose query, refreshing, and a settable
 * AfterRefresh callback.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    public interface IUpperTabItemVM
    {
        bool CanClose();
        void Close();

        void Refresh(bool onlyIfNotDirty = false);

        Action AfterRefresh { get; set; }
    }
}
