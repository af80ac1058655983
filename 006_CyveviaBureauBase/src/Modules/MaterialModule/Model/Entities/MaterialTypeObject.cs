/*
 * Holds a material type's id and name, copied from the database into an in-memory lookup cache.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities
{
    public class MaterialTypeObject
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
