/*
 * Opens a dialog for one Person; nothing is returned.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog
{
    public interface ISniDialogService
    {
        void Show(Person person);
    }
}
