/*
 * Lists names as string constants that equal their identifiers, and for the bindable ones returns
 * a freshly built WPF PropertyPath from the constant on each read. The values are compile-time
 * constants, so callers embed the text and must be rebuilt if it changes.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels.Impl.Metadata
{
    public static class SelectMultiPersonVMMetadata
    {
        public const String configurator = "configurator";
        
        /// <summary>
        /// OkCommandCanExecute and OkCommandExecute are text only, while OkCommand further down
        /// also has a path getter.
        /// </summary>
        public const String OkCommandCanExecute = "OkCommandCanExecute";
        
        public const String OkCommandExecute = "OkCommandExecute";
        
        /// <summary>
        /// ISelectMultiPersonVMMetadata defines this same text separately.
        /// </summary>
        public const String EmailRecipientTypesB = "EmailRecipientTypesB";
        public static PropertyPath EmailRecipientTypesBPath
        {
            get
            {
                return new PropertyPath(EmailRecipientTypesB);
            }
        }
        
        public const String PersonsB = "PersonsB";
        public static PropertyPath PersonsBPath
        {
            get
            {
                return new PropertyPath(PersonsB);
            }
        }
        
        /// <summary>
        /// The same text appears in PersonMultiSelectVMMetadata, IPersonMultiSelectVMMetadata and
        /// IListOfClientOfficialsVMMetadata; every copy is its own constant.
        /// </summary>
        public const String LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get
            {
                return new PropertyPath(LoggedInAdminOfficeIdB);
            }
        }
        
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose appear with the same text and getters in
        /// PersonMultiSelectVMMetadata and RespiteDeliveryPlanVMMetadata.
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

        /// <summary>
        /// ISelectMultiPersonVMMetadata also declares this name, with an identical path getter.
        /// </summary>
        public const String IsOkExecuted = "IsOkExecuted";
        public static PropertyPath IsOkExecutedPath
        {
            get
            {
                return new PropertyPath(IsOkExecuted);
            }
        }

        /// <summary>
        /// The remaining four names are text only and have no PropertyPath getter.
        /// </summary>
        public const String OnCloseRequest = "OnCloseRequest";
        
        public const String Init = "Init";
        
        public const String GetClientEmails = "GetClientEmails";
        
        public const String CheckIfClientHasMultiEmails = "CheckIfClientHasMultiEmails";
    }
}
