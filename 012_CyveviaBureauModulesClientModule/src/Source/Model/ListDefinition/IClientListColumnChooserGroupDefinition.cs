/*
 * Contract exposing read-only column chooser groups for a client list. There is one group per
 * area: basic info, the three address kinds, custom fields, contact, business, assignment
 * agreement and copying time to planning. An observable collection serves as the chooser source.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition
{
    public interface IClientListColumnChooserGroupDefinition
    {
        ColumnChooserGroup BasicInfoGroup { get; }

        ColumnChooserGroup VisitingAddressGroup { get; }

        ColumnChooserGroup PostalAddressGroup { get; }

        ColumnChooserGroup InvoiceAddressGroup { get; }

        ColumnChooserGroup CustomFieldGroup { get; }

        ColumnChooserGroup ContactInfoGroup { get; }

        ColumnChooserGroup BusinessInfoGroup { get; }

        ColumnChooserGroup AssignmentAgreementGroup { get; }

        ColumnChooserGroup CopyTimeToPlanningGroup { get; }

        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }
    }
}
