/*
 * Opens a dialog for one Person, returning nothing to the caller.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog
{
    public interface ILkfDialogService
    {
        void Show(Person person);

    }
}
