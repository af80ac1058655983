using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.Model.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the AddressLabel class.
    /// </summary>
    public static class AddressLabelMetadata
    {
        #region Feilt

        /// <summary>
        /// These must match the AddressLabel property names used by the label templates. A wrong
        /// name leaves that line of the printed label empty.
        /// </summary>
        public const string FullName  = "FullName";
        public const string Address1  = "Address1";
        public const string Address2  = "Address2";
        public const string City      = "City";
        public const string PostCode  = "PostCode";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen FullName.
        /// </summary>
        public static PropertyPath FullNamePath
        {
            get
            {
                return new PropertyPath(FullName);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen Address1.
        /// </summary>
        public static PropertyPath Address1Path
        {
            get
            {
                return new PropertyPath(Address1);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen Address2.
        /// </summary>
        public static PropertyPath Address2Path
        {
            get
            {
                return new PropertyPath(Address2);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen City.
        /// </summary>
        public static PropertyPath CityPath
        {
            get
            {
                return new PropertyPath(City);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen PostCode.
        /// </summary>
        public static PropertyPath PostCodePath
        {
            get
            {
                return new PropertyPath(PostCode);
            }
        }

        #endregion
    }
}
