/*
 * Holds the text of save/cancel message box view-model member names, each constant equal to its
 * identifier, and builds PropertyPath objects for the five capitalised ones. No state is kept, and
 * each path getter returns a new instance.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl.Metadata
{
    using System.Windows;
    
    public static class MessageBoxSaveCancelVMMetadata
    {
        
        public const string SaveCmd = "SaveCmd";
        
        public const string CancelCmd = "CancelCmd";
        
        /// <summary>
        /// SaveIsDefault and CancelIsDefault are separate names with their own paths, so each can
        /// be bound on its own.
        /// </summary>
        public const string SaveIsDefault = "SaveIsDefault";
        
        public const string CancelIsDefault = "CancelIsDefault";
        
        /// <summary>
        /// defaultResult and DefaultResult differ only in the case of the first letter; an ordinal
        /// comparison keeps them apart, while a case-insensitive one would treat them as the same
        /// name. Only DefaultResult has a path getter.
        /// </summary>
        public const string defaultResult = "defaultResult";
        
        public const string DefaultResult = "DefaultResult";
        
        public static PropertyPath SaveCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxSaveCancelVMMetadata.SaveCmd);
            }
        }
        
        public static PropertyPath CancelCmdPath
        {
            get
            {
                return new PropertyPath(MessageBoxSaveCancelVMMetadata.CancelCmd);
            }
        }
        
        public static PropertyPath SaveIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxSaveCancelVMMetadata.SaveIsDefault);
            }
        }
        
        public static PropertyPath CancelIsDefaultPath
        {
            get
            {
                return new PropertyPath(MessageBoxSaveCancelVMMetadata.CancelIsDefault);
            }
        }
        
        public static PropertyPath DefaultResultPath
        {
            get
            {
                return new PropertyPath(MessageBoxSaveCancelVMMetadata.DefaultResult);
            }
        }
    }
}
