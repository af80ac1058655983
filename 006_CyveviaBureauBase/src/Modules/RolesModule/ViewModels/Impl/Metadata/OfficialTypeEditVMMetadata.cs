/*
 * Names the members of an official-type edit view model as string constants, and offers a
 * PropertyPath for each command and each B-suffixed name, built new on every read. The AfterSet,
 * Validate, remove and GetExisting names stay bare strings. Compared with the misc edit metadata,
 * it adds the two end-date commands and the two Validate names and drops IsItemCheckedB and
 * AfterSetIsItemChecked, while every other value matches exactly.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class OfficialTypeEditVMMetadata
    {
        /// <summary>
        /// Same value as the configurator constant in the other official-type metadata classes;
        /// each is a separate const, so a change here does not carry over.
        /// </summary>
        public const String configurator = "configurator";

        /// <summary>
        /// Three command names lead the list, each with a path below; the Cmd and Command endings
        /// are part of the text and differ between them.
        /// </summary>
        public const String UnsetEndDateCmd = "UnsetEndDateCmd";
        public const String SuggestEndDateCmd = "SuggestEndDateCmd";
        public const String RemoveCommand = "RemoveCommand";
        public const String ParentOfficialB = "ParentOfficialB";
        public const String IsUsedByPersonTypeB = "IsUsedByPersonTypeB";
        public const String ClientOfficialObjectB = "ClientOfficialObjectB";
        public const String IsSelectableB = "IsSelectableB";
        public const String NameB = "NameB";
        public const String EndDateB = "EndDateB";
        public const String StartDateB = "StartDateB";
        public const String CustomTextB = "CustomTextB";
        public const String MiscItemsB = "MiscItemsB";
        public const String CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
        public const String CurrentPeriodEndDateB = "CurrentPeriodEndDateB";

        /// <summary>
        /// Each path getter here allocates a new PropertyPath around its constant and keeps no
        /// reference, so repeated reads give equal but distinct objects.
        /// </summary>
        public static PropertyPath UnsetEndDateCmdPath
        {
            get
            {
                return new PropertyPath(UnsetEndDateCmd);
            }
        }

        public static PropertyPath SuggestEndDateCmdPath
        {
            get
            {
                return new PropertyPath(SuggestEndDateCmd);
            }
        }

        public static PropertyPath RemoveCommandPath
        {
            get
            {
                return new PropertyPath(RemoveCommand);
            }
        }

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
        /// No PropertyPath is built for any name from here to the end of the class; these are raw
        /// strings the compiler never matches against real members.
        /// </summary>
        public const String AfterSetClientOfficialObject = "AfterSetClientOfficialObject";
        public const String AfterSetEndDate = "AfterSetEndDate";
        public const String AfterSetStartDate = "AfterSetStartDate";
        public const String AfterSetCustomText = "AfterSetCustomText";
        /// <summary>
        /// The two Validate names have no counterpart in the misc edit metadata, whose values
        /// otherwise overlap with these.
        /// </summary>
        public const String ValidateStartDate = "ValidateStartDate";
        public const String ValidateEndDate = "ValidateEndDate";

        public const String RemoveOfficialCanExecute = "RemoveOfficialCanExecute";
        public const String ExecuteRemoveOfficial = "ExecuteRemoveOfficial";
        public const String GetExistingMiscItems = "GetExistingMiscItems";
    }
}
