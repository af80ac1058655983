/*
 * Names the Items and UpdateCommand members as strings, each with a PropertyPath getter that
 * returns a new path on every read.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Interfaces;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Metadata
{
    public static class INjComboVMMetadata
    {
        public const string Items = "Items";
        public const string UpdateCommand = "UpdateCommand";
        
        public static PropertyPath ItemsPath
        {
            get
            {
                return new PropertyPath(Items);
            }
        }
        /// <summary>
        /// Uses the same text as NjComboVMMetadata.UpdateCommandPath, though the two classes build
        /// their paths separately.
        /// </summary>
        public static PropertyPath UpdateCommandPath
        {
            get
            {
                return new PropertyPath(UpdateCommand);
            }
        }
    }
}
