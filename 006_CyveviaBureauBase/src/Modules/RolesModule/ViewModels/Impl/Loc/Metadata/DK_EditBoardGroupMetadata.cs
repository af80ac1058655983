/*
 * Gives three board list names as string constants with a PropertyPath property for each, and six
 * further names as bare strings. The values are compile-time constants, so code that reads them
 * has the text copied in when it is built and must be rebuilt to see a changed value.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class DK_EditBoardGroupMetadata
    {
        public const String BestyrelsesformandListVMB = "BestyrelsesformandListVMB";
        public const String BestyrelsesnaestformandListVMB = "BestyrelsesnaestformandListVMB";
        public const String BestyrelsesmedlemListVMB = "BestyrelsesmedlemListVMB";

        /// <summary>
        /// Built anew on each get from the matching constant; the path holds a single property name
        /// with no dots or indexers.
        /// </summary>
        public static PropertyPath BestyrelsesformandListVMBPath
        {
            get
            {
                return new PropertyPath(BestyrelsesformandListVMB);
            }
        }

        public static PropertyPath BestyrelsesnaestformandListVMBPath
        {
            get
            {
                return new PropertyPath(BestyrelsesnaestformandListVMB);
            }
        }

        public static PropertyPath BestyrelsesmedlemListVMBPath
        {
            get
            {
                return new PropertyPath(BestyrelsesmedlemListVMB);
            }
        }

        /// <summary>
        /// The same six values as in the auditors group appear here in a different order; order has
        /// no effect, because constants are reached by identifier, not by position.
        /// </summary>
        public const String CreateNewItem = "CreateNewItem";
        public const String SetVisibilityForGroup = "SetVisibilityForGroup";
        public const String AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const String AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const String SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const String SetClientOfficialList = "SetClientOfficialList";
    }
}
