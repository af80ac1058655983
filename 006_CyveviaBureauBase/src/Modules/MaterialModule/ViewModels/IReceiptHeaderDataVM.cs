/*
 * Bound name, address, phone and SSN fields for one receipt header block, used for both the bureau
 * and external data in IReceiptVM.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels
{
    public interface IReceiptHeaderDataVM
    {
        IBoundProperty<string> NameB { get; set; }
        IBoundProperty<Address> AddressB { get; set; }
        IBoundProperty<string> PhoneB { get; set; }
        IBoundProperty<string> SsnB { get; set; }
    }
}
