/*
 * Holds a list of names as string constants, each equal to its own identifier, and for many of
 * them a getter that wraps the name in a WPF PropertyPath for data binding. Const values are
 * copied into calling code at compile time, so changing a value means rebuilding the callers. Each
 * path getter makes a new PropertyPath per call and keeps no state.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels.Impl.Metadata
{
    public static class PersonMultiSelectVMMetadata
    {
        /// <summary>
        /// This name and adminFacade have no PropertyPath companion and serve only as text.
        /// </summary>
        public const String configurator = "configurator";
        
        public const String adminFacade = "adminFacade";
        
        public const String LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        /// <summary>
        /// Wraps the constant just above, so the path and the string cannot disagree; every getter
        /// in this class follows this pattern.
        /// </summary>
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get
            {
                return new PropertyPath(LoggedInAdminOfficeIdB);
            }
        }
        
        public const String SelectedPersonB = "SelectedPersonB";
        public static PropertyPath SelectedPersonBPath
        {
            get
            {
                return new PropertyPath(SelectedPersonB);
            }
        }
        
        /// <summary>
        /// OkCommand and CancelCommand have the same text here as in SelectMultiPersonVMMetadata
        /// and RespiteDeliveryPlanVMMetadata, yet each class owns its own copy.
        /// </summary>
        public const String OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath
        {
            get
            {
                return new PropertyPath(OkCommand);
            }
        }
        
        public const String CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath
        {
            get
            {
                return new PropertyPath(CancelCommand);
            }
        }
        
        public const String WaterMarkValueB = "WaterMarkValueB";
        public static PropertyPath WaterMarkValueBPath
        {
            get
            {
                return new PropertyPath(WaterMarkValueB);
            }
        }
        
        public const String HeaderTextB = "HeaderTextB";
        public static PropertyPath HeaderTextBPath
        {
            get
            {
                return new PropertyPath(HeaderTextB);
            }
        }
        
        public const String SearchTypeB = "SearchTypeB";
        public static PropertyPath SearchTypeBPath
        {
            get
            {
                return new PropertyPath(SearchTypeB);
            }
        }
        
        public const String IsVisibleSignatureB = "IsVisibleSignatureB";
        public static PropertyPath IsVisibleSignatureBPath
        {
            get
            {
                return new PropertyPath(IsVisibleSignatureB);
            }
        }
        
        /// <summary>
        /// This constant and SelectablePersonList differ only in the case of the first letter;
        /// identifiers and string comparisons are both case-sensitive, so they stay distinct
        /// values.
        /// </summary>
        public const String selectablePersonList = "selectablePersonList";
        
        public const String SelectablePersonList = "SelectablePersonList";
        public static PropertyPath SelectablePersonListPath
        {
            get
            {
                return new PropertyPath(SelectablePersonList);
            }
        }
        
        /// <summary>
        /// The same text is defined again in IPersonMultiSelectVMMetadata; the two copies are
        /// independent constants.
        /// </summary>
        public const String SelectedAdministrators = "SelectedAdministrators";
        public static PropertyPath SelectedAdministratorsPath
        {
            get
            {
                return new PropertyPath(SelectedAdministrators);
            }
        }
        
        public const String Init = "Init";
        
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose each get a path getter, unlike Init just
        /// above.
        /// </summary>
        public const String CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath
        {
            get
            {
                return new PropertyPath(CanBeClosed);
            }
        }
        
        public const String PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath
        {
            get
            {
                return new PropertyPath(PerformOnClose);
            }
        }
        
        public const String ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new PropertyPath(ReturnedOnClose);
            }
        }
        
        /// <summary>
        /// From here to the end, every entry is text only, with no PropertyPath getter.
        /// </summary>
        public const String OnCloseRequest = "OnCloseRequest";
        
        /// <summary>
        /// The underscore and lowercase start are kept exactly as written; any code matching on
        /// this text must use the same spelling.
        /// </summary>
        public const String selectablePerson_DeletePersonEvent = "selectablePerson_DeletePersonEvent";
        
        public const String ConvertFirstCharacterToLower = "ConvertFirstCharacterToLower";
        
        public const String SelectedPersonAfter = "SelectedPersonAfter";
        
        public const String AddPersonExecute = "AddPersonExecute";
    }
}
