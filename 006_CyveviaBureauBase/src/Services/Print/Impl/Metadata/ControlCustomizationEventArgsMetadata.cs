/*
 * Holds the owner, modification flag and field name of the control customization event arguments,
 * each as a lower-case and a capitalised constant equal to its identifier. PropertyPath getters
 * exist only for the three capitalised names.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Print.Impl.Metadata
{
    public static class ControlCustomizationEventArgsMetadata
    {
        public const string owner = "owner";
        public const string Owner = "Owner";
        public const string isModified = "isModified";
        public const string IsModified = "IsModified";
        public const string fieldName = "fieldName";
        public const string FieldName = "FieldName";

        public static PropertyPath OwnerPath { get { return new PropertyPath(Owner); } }
        public static PropertyPath IsModifiedPath { get { return new PropertyPath(IsModified); } }
        public static PropertyPath FieldNamePath { get { return new PropertyPath(FieldName); } }
    }
}
