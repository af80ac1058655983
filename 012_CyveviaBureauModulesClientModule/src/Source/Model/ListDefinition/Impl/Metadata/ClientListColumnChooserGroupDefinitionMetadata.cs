#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl.Metadata {
    
    public static class ClientListColumnChooserGroupDefinitionMetadata {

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
        /// ColumnChooserSource has the same text as the identically named constants in the list
        /// definition and list definition manager metadata classes; each class keeps its own copy.
        /// </summary>
        public const string ColumnChooserSource = "ColumnChooserSource";
        
        /// <summary>
        /// Adding a group means adding both a constant and a path like this one; the path is built
        /// from the constant, so the text lives in one place.
        /// </summary>
        public static System.Windows.PropertyPath BasicInfoGroupPath {
            get {
                return new System.Windows.PropertyPath(BasicInfoGroup);
            }
        }
        
        public static System.Windows.PropertyPath VisitingAddressGroupPath {
            get {
                return new System.Windows.PropertyPath(VisitingAddressGroup);
            }
        }
        
        public static System.Windows.PropertyPath PostalAddressGroupPath {
            get {
                return new System.Windows.PropertyPath(PostalAddressGroup);
            }
        }
        
        public static System.Windows.PropertyPath InvoiceAddressGroupPath {
            get {
                return new System.Windows.PropertyPath(InvoiceAddressGroup);
            }
        }
        
        public static System.Windows.PropertyPath CustomFieldGroupPath {
            get {
                return new System.Windows.PropertyPath(CustomFieldGroup);
            }
        }
        
        public static System.Windows.PropertyPath ContactInfoGroupPath {
            get {
                return new System.Windows.PropertyPath(ContactInfoGroup);
            }
        }
        
        public static System.Windows.PropertyPath BusinessInfoGroupPath {
            get {
                return new System.Windows.PropertyPath(BusinessInfoGroup);
            }
        }
        
        public static System.Windows.PropertyPath AssignmentAgreementGroupPath {
            get {
                return new System.Windows.PropertyPath(AssignmentAgreementGroup);
            }
        }
        
        public static System.Windows.PropertyPath CopyTimeToPlanningGroupPath {
            get {
                return new System.Windows.PropertyPath(CopyTimeToPlanningGroup);
            }
        }
        
        /// <summary>
        /// Returns a new PropertyPath on every read, so two reads are never the same object even
        /// though their Path text matches.
        /// </summary>
        public static System.Windows.PropertyPath ColumnChooserSourcePath {
            get {
                return new System.Windows.PropertyPath(ColumnChooserSource);
            }
        }
    }
}
#pragma warning restore 1591
