/*
 * Wraps a material file with a selection flag, so lists can track checked files without changing
 * the entity.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities
{
    public class WrappedMaterialFile
    {
        public bool IsSelected { get; set; }
        public MaterialFile MaterialFile { get; set; }
    }
}
