/*
 * Provides Yes/No message box view-model member names as constants matching their identifiers, and
 * a fresh PropertyPath for each capitalised one on every read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl.Metadata
{
    using System.Windows;
    
    public static class MessageBoxYesNoVMMetadata
    {
        
        public const string YesCmd = "YesCmd";
        
        public const string NoCmd = "NoCmd";
        
        public const string YesIsDefault = "YesIsDefault";
        
        public const string NoIsDefault = "NoIsDefault";
        
        /// <summary>
        /// defaultResult and DefaultResult are distinct strings that differ only in case; a
        /// case-insensitive lookup would not tell them apart, and only DefaultResult gets a path
        /// getter.
        /// </summary>
        public const string defaultResult = "defaultResult";
        
        public const string DefaultResult = "DefaultResult";
        
        public static PropertyPath YesCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoVMMetadata.YesCmd);
            }
        }
        
        public static PropertyPath NoCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoVMMetadata.NoCmd);
            }
        }
        
        public static PropertyPath YesIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoVMMetadata.YesIsDefault);
            }
        }
        
        public static PropertyPath NoIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoVMMetadata.NoIsDefault);
            }
        }
        
        public static PropertyPath DefaultResultPath
        {
            get
            {
                return new PropertyPath(MessageBoxYesNoVMMetadata.DefaultResult);
            }
        }
    }
}
