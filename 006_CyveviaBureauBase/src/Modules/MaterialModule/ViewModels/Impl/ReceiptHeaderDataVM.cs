/*
 * Holds the header fields for one party of a receipt: a name, an address, a phone and a value
 * named SsnB. Each one is a bound property created by the injected configurator without a starting
 * value.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl
{
    public class ReceiptHeaderDataVM: IReceiptHeaderDataVM
    {
        public ReceiptHeaderDataVM(ISetupConfigurator configurator)
        {
            NameB = configurator.Create<string>();
            AddressB = configurator.Create<Address>();
            PhoneB = configurator.Create<string>();
            SsnB = configurator.Create<string>();
        }

        public IBoundProperty<string> NameB { get; set; }
        public IBoundProperty<Address> AddressB { get; set; }
        public IBoundProperty<string> PhoneB { get; set; }
        public IBoundProperty<string> SsnB { get; set; }
    }
}
