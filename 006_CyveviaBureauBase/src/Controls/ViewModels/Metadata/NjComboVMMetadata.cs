/*
 * Names Items, UpdateCommand, GetItems, Update and CanUpdate as strings; paths exist only for
 * Items and UpdateCommand, and each path is a new object per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Metadata
{
    public static class NjComboVMMetadata
    {
        public const string Items = "Items";
        public const string UpdateCommand = "UpdateCommand";
        /// <summary>
        /// GetItems, Update and CanUpdate have no path getter in this class.
        /// </summary>
        public const string GetItems = "GetItems";
        public const string Update = "Update";
        public const string CanUpdate = "CanUpdate";
                
        public static PropertyPath ItemsPath
        {
            get
            {
                return new PropertyPath(Items);
            }
        }
        public static PropertyPath UpdateCommandPath
        {
            get
            {
                return new PropertyPath(UpdateCommand);
            }
        }
    }
}
