/*
 * Pairs a material type name with a count of materials, one row for grouped totals.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities
{
    public class GroupedMaterialTypes
    {
        public string MaterialType { get; set; }
        public int NrOfMaterials { get; set; }
    }
}
