/*
 * Const name strings for the address helper's operations. Each value equals its member name and is
 * compiled into the code that reads it.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata
{
    public static class AddressHelperMetadata
    {

        public const string CopyAddressData = "CopyAddressData";
        public const string CopyAddressDataWithCheck = "CopyAddressDataWithCheck";
        public const string ResetAddressData = "ResetAddressData";
    }
}
