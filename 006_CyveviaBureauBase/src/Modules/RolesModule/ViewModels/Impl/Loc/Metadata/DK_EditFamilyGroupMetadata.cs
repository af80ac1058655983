/*
 * Names four family relation lists and exposes a PropertyPath for each, followed by six names that
 * share their values with the auditors and board group classes. Each constant's text equals its
 * own identifier, and the field name and the string stay in step only as long as both are edited
 * together.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class DK_EditFamilyGroupMetadata
    {
        /// <summary>
        /// These four names end in B rather than the VMB used in the auditors and board classes;
        /// the suffix is part of the string, so any lookup by these strings needs that exact
        /// ending.
        /// </summary>
        public const String OfficialsHusbandAndWifeListB = "OfficialsHusbandAndWifeListB";
        public const String OfficialsLivingTogetherListB = "OfficialsLivingTogetherListB";
        public const String OfficialsOtherPairRelationListB = "OfficialsOtherPairRelationListB";
        public const String OfficialsOtherFamilyRelationListB = "OfficialsOtherFamilyRelationListB";

        /// <summary>
        /// Like the three getters after it, this wraps its constant in a new PropertyPath on every
        /// read and keeps no reference to it.
        /// </summary>
        public static PropertyPath OfficialsHusbandAndWifeListBPath
        {
            get
            {
                return new PropertyPath(OfficialsHusbandAndWifeListB);
            }
        }

        public static PropertyPath OfficialsLivingTogetherListBPath
        {
            get
            {
                return new PropertyPath(OfficialsLivingTogetherListB);
            }
        }

        public static PropertyPath OfficialsOtherPairRelationListBPath
        {
            get
            {
                return new PropertyPath(OfficialsOtherPairRelationListB);
            }
        }

        public static PropertyPath OfficialsOtherFamilyRelationListBPath
        {
            get
            {
                return new PropertyPath(OfficialsOtherFamilyRelationListB);
            }
        }

        /// <summary>
        /// Plain strings without paths; the compiler never checks them against a real member, so a
        /// renamed target still compiles with the old string here.
        /// </summary>
        public const String SetVisibilityForGroup = "SetVisibilityForGroup";
        public const String SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const String SetClientOfficialList = "SetClientOfficialList";
        public const String AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const String AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const String CreateNewItem = "CreateNewItem";
    }
}
