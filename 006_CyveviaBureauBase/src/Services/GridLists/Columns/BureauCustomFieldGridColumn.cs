/*
 * A grid column tied to a custom field definition by id, flagged with the CustomFields database
 * object and placed in the given chooser group. Create leaves FieldName, Name and the headers
 * unset; ColumnSourceUpdater fills them in. Like every BureauGridColumn, it starts hidden.
 */
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.GridLists.Columns
{
    /// <summary>
    /// Specialized BureauGridColumn used only for Custom columns.
    /// </summary>
    internal class BureauCustomFieldGridColumn : BureauGridColumn
    {
        /// <summary>
        /// The key matched against CustomFieldDefinition.Id when ColumnSourceUpdater reconciles
        /// columns with definitions.
        /// </summary>
        public int DefinitionId { get; set; }

        public static BureauCustomFieldGridColumn Create(int definitionId, ColumnChooserGroup columnChooserGroup)
        {
            var column = new BureauCustomFieldGridColumn
                         {
                             DefinitionId = definitionId,
                             ColumnChooserGroup = columnChooserGroup,
                             DatabaseObject = BureauGridDbObjectEnum.CustomFields
                         };

            return column;
        }
    }
}
