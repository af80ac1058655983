/*
 * Contract for a view model fed one Person through SetData.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels
{
    public interface IPrintClientCardVM
    {
        void SetData(Person data);
    }
}
