/*
 * Holds five names that also appear with the same text in SelectMultiPersonVMMetadata, three of
 * them with a getter returning a new WPF PropertyPath built from the name. Init and
 * CheckIfClientHasMultiEmails are text only. The copies are separate constants, so keeping them
 * equal has to be done by hand.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels.Metadata
{
    public static class ISelectMultiPersonVMMetadata
    {
        public const String Init = "Init";
        
        public const String IsOkExecuted = "IsOkExecuted";
        public static PropertyPath IsOkExecutedPath
        {
            get
            {
                return new PropertyPath(IsOkExecuted);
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
        
        public const String CheckIfClientHasMultiEmails = "CheckIfClientHasMultiEmails";
        
        public const String EmailRecipientTypesB = "EmailRecipientTypesB";
        public static PropertyPath EmailRecipientTypesBPath
        {
            get
            {
                return new PropertyPath(EmailRecipientTypesB);
            }
        }
    }
}
