/*
 * Names the base person interface members as string constants equal to their identifiers, with a
 * PropertyPath getter for each of the four names.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata
{
    public static class IBasePersonVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// A new PropertyPath is built from the matching constant on every read. Comparisons should
        /// use path content, not object identity.
        /// </summary>
        public static System.Windows.PropertyPath IsValidPath { get { return new System.Windows.PropertyPath(IsValid); } }
        public static System.Windows.PropertyPath PersonBPath { get { return new System.Windows.PropertyPath(PersonB); } }
        public static System.Windows.PropertyPath ContactInfoVMBPath { get { return new System.Windows.PropertyPath(ContactInfoVMB); } }
		public static System.Windows.PropertyPath CustomFieldsVMBPath { get { return new System.Windows.PropertyPath(CustomFieldsVMB); } }
        #endregion

        #region Members
        public const string IsValid = "IsValid";
        public const string PersonB = "PersonB";
        public const string ContactInfoVMB = "ContactInfoVMB";
        public const string CustomFieldsVMB = "CustomFieldsVMB";
        #endregion
    }
}
