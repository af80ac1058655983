/*
 * Holds three auditor list names and six more member names as string constants, and turns each
 * list name into a WPF PropertyPath when asked. Each path property builds a new PropertyPath from
 * its constant on every read, so nothing is cached between reads and the constants are the only
 * data the class holds.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class DK_EditAuditorsGroupMetadata
    {
        public const String RevisorListVMB = "RevisorListVMB";
        public const String MedrevisorListVMB = "MedrevisorListVMB";
        public const String UdfoerendeRevisorListVMB = "UdfoerendeRevisorListVMB";

        /// <summary>
        /// Every read allocates a fresh PropertyPath holding just this one name, so two reads give
        /// two distinct objects with equal paths.
        /// </summary>
        public static PropertyPath RevisorListVMBPath
        {
            get
            {
                return new PropertyPath(RevisorListVMB);
            }
        }

        public static PropertyPath MedrevisorListVMBPath
        {
            get
            {
                return new PropertyPath(MedrevisorListVMB);
            }
        }

        public static PropertyPath UdfoerendeRevisorListVMBPath
        {
            get
            {
                return new PropertyPath(UdfoerendeRevisorListVMB);
            }
        }

        /// <summary>
        /// These six names have no PropertyPath counterpart, and the same six values recur with
        /// identical spelling in the board and family group classes; editing a value here leaves
        /// the copies there unchanged.
        /// </summary>
        public const String CreateNewItem = "CreateNewItem";
        public const String AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const String AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const String SetVisibilityForGroup = "SetVisibilityForGroup";
        public const String SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const String SetClientOfficialList = "SetClientOfficialList";
    }
}
