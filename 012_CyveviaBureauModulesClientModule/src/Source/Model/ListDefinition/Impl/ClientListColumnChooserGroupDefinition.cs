/*
 * Builds the client list's nine column-chooser groups, each titled from a module resource string,
 * and gathers them into one observable collection for the chooser. Each group is also exposed as
 * its own property, so code can reach a group directly. The instance in a property and the one in
 * the collection are the same object.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl
{
    /// <summary>
    /// The client list's column-chooser groups, one per area of client data, listed in the chooser
    /// in the order below.
    /// </summary>
    public class ClientListColumnChooserGroupDefinition : IClientListColumnChooserGroupDefinition
    {
        public ClientListColumnChooserGroupDefinition()
        {
            BasicInfoGroup = new ColumnChooserGroup(ResourcesClientModule.Basic_Information);
            ContactInfoGroup = new ColumnChooserGroup(ResourcesClientModule.Contact_Details);
            VisitingAddressGroup = new ColumnChooserGroup(ResourcesClientModule.Visiting_Address);
            PostalAddressGroup = new ColumnChooserGroup(ResourcesClientModule.Postal_Address);
            InvoiceAddressGroup = new ColumnChooserGroup(ResourcesClientModule.Invoice_Address);
            BusinessInfoGroup = new ColumnChooserGroup(ResourcesClientModule.Business);
            AssignmentAgreementGroup = new ColumnChooserGroup(ResourcesClientModule.AssignmentAgreement);
            CopyTimeToPlanningGroup = new ColumnChooserGroup(ResourcesClientModule.GroupName_CopyTimeToPlanning);
            CustomFieldGroup = new ColumnChooserGroup(ResourcesClientModule.Custom_Fields);

            // The order of this initializer, not the order of the property declarations below,
            // sets the order of the groups. The collection takes the instances assigned above, so
            // a group added here before it is created would be a null entry.
            ColumnChooserSource = new ObservableCollection<ColumnChooserGroup>
            {
                BasicInfoGroup,
                ContactInfoGroup,
                VisitingAddressGroup,
                PostalAddressGroup,
                InvoiceAddressGroup,
                BusinessInfoGroup,
                AssignmentAgreementGroup,
                CopyTimeToPlanningGroup,
                CustomFieldGroup
            };
        }

        public ColumnChooserGroup BasicInfoGroup { get; private set; }

        public ColumnChooserGroup VisitingAddressGroup { get; private set; }

        public ColumnChooserGroup PostalAddressGroup { get; private set; }

        public ColumnChooserGroup InvoiceAddressGroup { get; private set; }

        public ColumnChooserGroup CustomFieldGroup { get; private set; }

        public ColumnChooserGroup ContactInfoGroup { get; private set; }

        public ColumnChooserGroup BusinessInfoGroup { get; private set; }

        public ColumnChooserGroup AssignmentAgreementGroup { get; private set; }

        public ColumnChooserGroup CopyTimeToPlanningGroup { get; private set; }

        /// <summary>
        /// Set once in the constructor. The private setter stops callers from replacing the
        /// collection, but they can still add or remove groups in it.
        /// </summary>
        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; private set; }
    }
}
