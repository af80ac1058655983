/*
 * Pairs six name constants with six PropertyPath getters; the names match RespiteTaxOfficeMetadata
 * apart from an extra RegionCode listed first.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class TaxOfficeMetadata
    {
        #region Constants and Fields

        /// <summary>
        /// Values equal their identifiers; for example, RegionCode is "RegionCode", and
        /// RegionCodePath wraps that same string.
        /// </summary>
        public const string RegionCode = "RegionCode";

        public const string OfficeCode = "OfficeCode";

        public const string Address = "Address";

        public const string PostalNumber = "PostalNumber";

        public const string PostalAddress = "PostalAddress";

        public const string FullName = "FullName";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath RegionCodePath { get { return new PropertyPath(RegionCode); } }

        public static PropertyPath OfficeCodePath { get { return new PropertyPath(OfficeCode); } }

        public static PropertyPath AddressPath { get { return new PropertyPath(Address); } }

        public static PropertyPath PostalNumberPath { get { return new PropertyPath(PostalNumber); } }

        public static PropertyPath PostalAddressPath { get { return new PropertyPath(PostalAddress); } }

        /// <summary>
        /// Being a property rather than a const, each path is built at run time on each read and
        /// cannot be used where a compile-time constant is required.
        /// </summary>
        public static PropertyPath FullNamePath { get { return new PropertyPath(FullName); } }

        #endregion Public Properties
    }
}
