/*
 * Names the members of a base person view model as string constants equal to their identifiers,
 * with PropertyPath getters for its four bindable properties. AfterPersonBSet is the only constant
 * without a path. Each getter returns a newly built PropertyPath per read.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views.Metadata;
using Cyvevia.Bureau.Base.FileMetadata.Modules.PartnerModule.Views.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl.Metadata
{
    public static class BasePersonVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// Each getter reads the constant of the same stem below. C# allows the forward reference
        /// because member order does not affect lookup.
        /// </summary>
        public static System.Windows.PropertyPath IsValidPath { get { return new System.Windows.PropertyPath(IsValid); } }
        public static System.Windows.PropertyPath PersonBPath { get { return new System.Windows.PropertyPath(PersonB); } }
        public static System.Windows.PropertyPath ContactInfoVMBPath { get { return new System.Windows.PropertyPath(ContactInfoVMB); } }
		public static System.Windows.PropertyPath CustomFieldsVMBPath { get { return new System.Windows.PropertyPath(CustomFieldsVMB); } }
        #endregion

        #region Members
        /// <summary>
        /// AfterPersonBSet holds plain text only. The other four texts also appear in
        /// IBasePersonVMMetadata and must stay identical there.
        /// </summary>
        public const string AfterPersonBSet = "AfterPersonBSet";
        public const string IsValid = "IsValid";
        public const string PersonB = "PersonB";
        public const string ContactInfoVMB = "ContactInfoVMB";
        public const string CustomFieldsVMB = "CustomFieldsVMB";
        #endregion
    }
}
