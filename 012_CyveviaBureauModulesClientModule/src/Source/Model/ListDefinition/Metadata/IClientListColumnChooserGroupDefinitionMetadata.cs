/*
 * Holds member names for column chooser group definitions: nine group names and
 * ColumnChooserSource, each paired with a PropertyPath getter that wraps the constant. Const
 * strings are copied into every assembly that uses them at compile time, so changing one means
 * rebuilding its users. The paths are created anew on every read.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Metadata
{
    public static class IClientListColumnChooserGroupDefinitionMetadata
    {
        /// <summary>
        /// Each value is the same text as its own identifier. A lookup that uses it therefore finds
        /// a member of exactly that name, and letter case counts.
        /// </summary>
        public const string BasicInfoGroup = "BasicInfoGroup";
        public const string VisitingAddressGroup = "VisitingAddressGroup";
        public const string PostalAddressGroup = "PostalAddressGroup";
        public const string InvoiceAddressGroup = "InvoiceAddressGroup";
        public const string CustomFieldGroup = "CustomFieldGroup";
        public const string ContactInfoGroup = "ContactInfoGroup";
        public const string BusinessInfoGroup = "BusinessInfoGroup";
        public const string AssignmentAgreementGroup = "AssignmentAgreementGroup";
        public const string CopyTimeToPlanningGroup = "CopyTimeToPlanningGroup";
        /// <summary>
        /// The other list definition metadata classes hold the same ColumnChooserSource text as
        /// their own copies, so a change here does not reach them.
        /// </summary>
        public const string ColumnChooserSource = "ColumnChooserSource";

        /// <summary>
        /// A path made of one name resolves on the binding source itself; for example,
        /// BasicInfoGroupPath reads the source's BasicInfoGroup property.
        /// </summary>
        public static PropertyPath BasicInfoGroupPath { get { return new PropertyPath(BasicInfoGroup); } }
        public static PropertyPath VisitingAddressGroupPath { get { return new PropertyPath(VisitingAddressGroup); } }
        public static PropertyPath PostalAddressGroupPath { get { return new PropertyPath(PostalAddressGroup); } }
        public static PropertyPath InvoiceAddressGroupPath { get { return new PropertyPath(InvoiceAddressGroup); } }
        public static PropertyPath CustomFieldGroupPath { get { return new PropertyPath(CustomFieldGroup); } }
        public static PropertyPath ContactInfoGroupPath { get { return new PropertyPath(ContactInfoGroup); } }
        public static PropertyPath BusinessInfoGroupPath { get { return new PropertyPath(BusinessInfoGroup); } }
        public static PropertyPath AssignmentAgreementGroupPath { get { return new PropertyPath(AssignmentAgreementGroup); } }

        public static PropertyPath CopyTimeToPlanningGroupPath { get { return new PropertyPath(CopyTimeToPlanningGroup); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
    }
}
