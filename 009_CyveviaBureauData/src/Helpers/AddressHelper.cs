using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Helpers
{
    /// <summary>
    /// Copies the address lines of one address onto another; the type, owner and main flag of
    /// the target stay as they are.
    /// </summary>
    public static class AddressHelper
    {
        public static void CopyAddressData(Address source, Address target)
        {
            target.Address1 = source.Address1;
            target.Address2 = source.Address2;
            target.PostalCode = source.PostalCode;
            target.City = source.City;
            target.Country = source.Country;
        }
    }
}
