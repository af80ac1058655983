using Cyvevia.Bureau.Base.Data.DataProviders;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels
{
    /// <summary>
    /// Combo over the active administrators.
    /// </summary>
    public interface ICachedAdminComboControlVM : ICachedComboControlVM<Person, IAdminDataProvider>
    {
    }
}
