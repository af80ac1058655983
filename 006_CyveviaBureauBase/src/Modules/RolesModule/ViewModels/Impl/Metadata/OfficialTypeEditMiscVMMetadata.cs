/*
 * Lists the member names of a miscellaneous official-type edit view model as string constants, and
 * wraps every B-suffixed name and the remove command in a new PropertyPath on each read. The names
 * fall into three kinds: constants with a matching path property, AfterSet, GetExisting and remove
 * names with none, and one lowercase name. Most values repeat word for word in the official type
 * edit metadata, which lacks IsItemCheckedB and AfterSetIsItemChecked.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class OfficialTypeEditMiscVMMetadata
    {
        /// <summary>
        /// The one lowercase value here; like the names further down that start with AfterSet, it
        /// has no PropertyPath.
        /// </summary>
        public const String configurator = "configurator";

        public const String ParentOfficialB = "ParentOfficialB";
        public const String IsUsedByPersonTypeB = "IsUsedByPersonTypeB";
        public const String ClientOfficialObjectB = "ClientOfficialObjectB";
        public const String IsItemCheckedB = "IsItemCheckedB";
        public const String IsSelectableB = "IsSelectableB";
        public const String NameB = "NameB";
        public const String CustomTextB = "CustomTextB";
        public const String MiscItemsB = "MiscItemsB";
        public const String CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
        public const String CurrentPeriodEndDateB = "CurrentPeriodEndDateB";

        /// <summary>
        /// Each getter makes a new PropertyPath from the constant of the same name, so callers
        /// never share an instance and nothing is cached.
        /// </summary>
        public static PropertyPath ParentOfficialBPath
        {
            get
            {
                return new PropertyPath(ParentOfficialB);
            }
        }

        public static PropertyPath IsUsedByPersonTypeBPath
        {
            get
            {
                return new PropertyPath(IsUsedByPersonTypeB);
            }
        }

        public static PropertyPath ClientOfficialObjectBPath
        {
            get
            {
                return new PropertyPath(ClientOfficialObjectB);
            }
        }

        public static PropertyPath IsItemCheckedBPath
        {
            get
            {
                return new PropertyPath(IsItemCheckedB);
            }
        }

        public static PropertyPath IsSelectableBPath
        {
            get
            {
                return new PropertyPath(IsSelectableB);
            }
        }

        public static PropertyPath NameBPath
        {
            get
            {
                return new PropertyPath(NameB);
            }
        }

        public static PropertyPath CustomTextBPath
        {
            get
            {
                return new PropertyPath(CustomTextB);
            }
        }

        public static PropertyPath MiscItemsBPath
        {
            get
            {
                return new PropertyPath(MiscItemsB);
            }
        }

        public static PropertyPath CurrentPeriodStartDateBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodStartDateB);
            }
        }

        public static PropertyPath CurrentPeriodEndDateBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodEndDateB);
            }
        }


        /// <summary>
        /// Six bare strings with no paths; listing EndDate before StartDate changes nothing, since
        /// each constant is reached by its identifier.
        /// </summary>
        public const String AfterSetEndDate = "AfterSetEndDate";
        public const String AfterSetStartDate = "AfterSetStartDate";
        public const String AfterSetClientOfficialObject = "AfterSetClientOfficialObject";
        public const String GetExistingMiscItems = "GetExistingMiscItems";
        public const String AfterSetIsItemChecked = "AfterSetIsItemChecked";
        public const String AfterSetCustomText = "AfterSetCustomText";

        /// <summary>
        /// These two date names come after the first path block, yet they are ordinary constants
        /// like the rest and get their own paths just below.
        /// </summary>
        public const String EndDateB = "EndDateB";
        public const String StartDateB = "StartDateB";

        public static PropertyPath EndDateBPath
        {
            get
            {
                return new PropertyPath(EndDateB);
            }
        }

        public static PropertyPath StartDateBPath
        {
            get
            {
                return new PropertyPath(StartDateB);
            }
        }

        /// <summary>
        /// RemoveCommand appears with the same value in the edit view model metadata; the two are
        /// separate constants, so editing one leaves the other as it is.
        /// </summary>
        public const String RemoveCommand = "RemoveCommand";

        /// <summary>
        /// Two more bare names with no path; the compiler does not check either against a real
        /// member.
        /// </summary>
        public const String RemoveOfficialCanExecute = "RemoveOfficialCanExecute";
        public const String ExecuteRemoveOfficial = "ExecuteRemoveOfficial";

        public static PropertyPath RemoveCommandPath
        {
            get
            {
                return new PropertyPath(RemoveCommand);
            }
        }
    }
}
