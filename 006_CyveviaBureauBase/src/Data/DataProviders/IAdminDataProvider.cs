using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Data.DataProviders
{
    /// <summary>
    /// Provides the administrators for the cached admin combo.
    /// </summary>
    public interface IAdminDataProvider : IEntityDataProvider<Person>
    {
    }
}
