/*
 * Pairs five const name strings with five PropertyPath getters in the same order, each value equal
 * to its identifier.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class RespiteTaxOfficeMetadata
    {
        #region Constants and Fields

        public const string OfficeCode = "OfficeCode";

        public const string Address = "Address";

        public const string PostalNumber = "PostalNumber";

        public const string PostalAddress = "PostalAddress";

        public const string FullName = "FullName";

        #endregion Constants and Fields

        #region Public Properties

        /// <summary>
        /// Each getter creates a fresh PropertyPath from its constant on every read, so reusing one
        /// instance means storing the result.
        /// </summary>
        public static PropertyPath OfficeCodePath { get { return new PropertyPath(OfficeCode); } }

        public static PropertyPath AddressPath { get { return new PropertyPath(Address); } }

        public static PropertyPath PostalNumberPath { get { return new PropertyPath(PostalNumber); } }

        public static PropertyPath PostalAddressPath { get { return new PropertyPath(PostalAddress); } }

        public static PropertyPath FullNamePath { get { return new PropertyPath(FullName); } }

        #endregion Public Properties
    }
}
