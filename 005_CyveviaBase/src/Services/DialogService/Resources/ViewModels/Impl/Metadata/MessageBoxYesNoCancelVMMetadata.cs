/*
 * Holds the names of the Yes/No/Cancel message box view-model members as constants equal to their
 * identifiers, with a PropertyPath getter for each capitalised one. Every getter wraps its
 * constant in a new path on each read, and the class keeps no state.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl.Metadata
{
    using System.Windows;
    
    public static class MessageBoxYesNoCancelVMMetadata
    {
        
        /// <summary>
        /// YesCmd, NoCmd and CancelCmd follow the same pattern as the IsDefault names below: each
        /// has one constant and one matching path getter.
        /// </summary>
        public const string YesCmd = "YesCmd";
        
        public const string NoCmd = "NoCmd";
        
        public const string CancelCmd = "CancelCmd";
        
        public const string YesIsDefault = "YesIsDefault";
        
        public const string NoIsDefault = "NoIsDefault";
        
        public const string CancelIsDefault = "CancelIsDefault";
        
        /// <summary>
        /// defaultResult differs from DefaultResult only by its first letter's case, so the two
        /// stay distinct under ordinal comparison but collide under a case-insensitive one; no
        /// PropertyPath is offered for the lower-case name.
        /// </summary>
        public const string defaultResult = "defaultResult";
        
        public const string DefaultResult = "DefaultResult";
        
        /// <summary>
        /// The getters qualify each constant with the class name; inside this class that resolves
        /// to the same field as the bare name, so the path text is, for example, "YesCmd".
        /// </summary>
        public static PropertyPath YesCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.YesCmd);
            }
        }
        
        public static PropertyPath NoCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.NoCmd);
            }
        }
        
        public static PropertyPath CancelCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.CancelCmd);
            }
        }
        
        public static PropertyPath YesIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.YesIsDefault);
            }
        }
        
        public static PropertyPath NoIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.NoIsDefault);
            }
        }
        
        public static PropertyPath CancelIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.CancelIsDefault);
            }
        }
        
        public static PropertyPath DefaultResultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoCancelVMMetadata.DefaultResult);
            }
        }
    }
}
