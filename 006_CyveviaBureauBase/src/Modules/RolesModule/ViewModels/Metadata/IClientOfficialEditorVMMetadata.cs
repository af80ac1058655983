/*
 * Holds names as string constants, each equal to its identifier, with a getter returning a new WPF
 * PropertyPath for all but three of them. Const text is compiled into callers, so changing a value
 * requires rebuilding the code that uses it. The getters keep no state and can be read in any
 * order.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
    public static class IClientOfficialEditorVMMetadata
    {
        public const String ChildClientOfficialB = "ChildClientOfficialB";
        public static PropertyPath ChildClientOfficialBPath
        {
            get
            {
                return new PropertyPath(ChildClientOfficialB);
            }
        }
        
        public const String ParentOfficialB = "ParentOfficialB";
        public static PropertyPath ParentOfficialBPath
        {
            get
            {
                return new PropertyPath(ParentOfficialB);
            }
        }
        
        /// <summary>
        /// CurrentPeriodStartDateB and CurrentPeriodEndDateB, along with ClientOfficialList below,
        /// appear with identical text and getters in IClientOfficialGroupBaseMetadata.
        /// </summary>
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
        
        public const String JumpToPersonCommand = "JumpToPersonCommand";
        public static PropertyPath JumpToPersonCommandPath
        {
            get
            {
                return new PropertyPath(JumpToPersonCommand);
            }
        }
        
        public const String ClientOfficialList = "ClientOfficialList";
        public static PropertyPath ClientOfficialListPath
        {
            get
            {
                return new PropertyPath(ClientOfficialList);
            }
        }
        
        /// <summary>
        /// Text only, like SaveClientOfficial and SetClientOfficialData below; none of the three
        /// has a path getter.
        /// </summary>
        public const String CopyClientOfficial = "CopyClientOfficial";
        
        /// <summary>
        /// Facade is bindable here, with its own path getter, while adminFacade and respiteDbfacade
        /// in the other metadata classes are text only.
        /// </summary>
        public const String Facade = "Facade";
        public static PropertyPath FacadePath
        {
            get
            {
                return new PropertyPath(Facade);
            }
        }
        
        public const String SaveClientOfficial = "SaveClientOfficial";
        
        public const String SetClientOfficialData = "SetClientOfficialData";
        
        /// <summary>
        /// OkClicked has the same text here as in the respite delivery plan metadata classes, but
        /// the constants are independent.
        /// </summary>
        public const String OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get
            {
                return new PropertyPath(OkClicked);
            }
        }
        
        public const String NavigateToOfficialId = "NavigateToOfficialId";
        public static PropertyPath NavigateToOfficialIdPath
        {
            get
            {
                return new PropertyPath(NavigateToOfficialId);
            }
        }
    }
}
