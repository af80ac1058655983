/*
 * Holds seven names as string constants equal to their identifiers. The first four also get
 * getters that build a new WPF PropertyPath on each read, and the last three are text only. Three
 * of the bindable names share identical text with IClientOfficialEditorVMMetadata but are kept as
 * separate constants.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
    public static class IClientOfficialGroupBaseMetadata
    {
        public const String ClientOfficialList = "ClientOfficialList";
        public static PropertyPath ClientOfficialListPath
        {
            get
            {
                return new PropertyPath(ClientOfficialList);
            }
        }
        
        /// <summary>
        /// IsVisibleB is the one bindable name here that does not also appear in
        /// IClientOfficialEditorVMMetadata.
        /// </summary>
        public const String IsVisibleB = "IsVisibleB";
        public static PropertyPath IsVisibleBPath
        {
            get
            {
                return new PropertyPath(IsVisibleB);
            }
        }
        
        public const String CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
        public static PropertyPath CurrentPeriodStartDateBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodStartDateB);
            }
        }
        
        public const String CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
        public static PropertyPath CurrentPeriodEndDateBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodEndDateB);
            }
        }
        
        public const String SetParentAndChildOfficial = "SetParentAndChildOfficial";
        
        public const String CreateNewItem = "CreateNewItem";
        
        public const String SetVisibilityForGroup = "SetVisibilityForGroup";
    }
}
