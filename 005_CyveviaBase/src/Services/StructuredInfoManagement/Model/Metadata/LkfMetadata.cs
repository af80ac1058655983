/*
 * Pairs twelve const name strings with twelve PropertyPath getters, one for each name. The
 * constants are compiled into callers, so a changed value reaches other assemblies only after they
 * are rebuilt. Each getter calls new PropertyPath on every read, so each call returns a separate
 * instance.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model.Metadata
{
    using System.Windows;

    public static class LkfMetadata
    {
        #region Constants and Fields

        /// <summary>
        /// Each value equals its identifier; for example, City is "City", and CityPath wraps that
        /// same string.
        /// </summary>
        public const string City = "City";

        public const string Parish = "Parish";

        public const string CityParish = "CityParish";

        public const string TotalTaxChurchMember = "TotalTaxChurchMember";

        public const string TotalTaxNotChurchMember = "TotalTaxNotChurchMember";

        public const string MunicipalityTax = "MunicipalityTax";

        public const string CountyTax = "CountyTax";

        public const string FuneralTax = "FuneralTax";

        public const string ChurchTax = "ChurchTax";

        public const string LkfCode = "LkfCode";

        public const string TotalChurchTax = "TotalChurchTax";

        public const string ClimateZone = "ClimateZone";

        #endregion Constants and Fields

        #region Public Properties

        /// <summary>
        /// A PropertyPath built from a plain name such as "City" resolves that single property on
        /// the binding source.
        /// </summary>
        public static PropertyPath CityPath { get { return new PropertyPath(City); } }

        public static PropertyPath ParishPath { get { return new PropertyPath(Parish); } }

        public static PropertyPath CityParishPath { get { return new PropertyPath(CityParish); } }

        public static PropertyPath TotalTaxChurchMemberPath { get { return new PropertyPath(TotalTaxChurchMember); } }

        public static PropertyPath TotalTaxNotChurchMemberPath { get { return new PropertyPath(TotalTaxNotChurchMember); } }

        public static PropertyPath MunicipalityTaxPath { get { return new PropertyPath(MunicipalityTax); } }

        public static PropertyPath CountyTaxPath { get { return new PropertyPath(CountyTax); } }

        public static PropertyPath FuneralTaxPath { get { return new PropertyPath(FuneralTax); } }

        public static PropertyPath ChurchTaxPath { get { return new PropertyPath(ChurchTax); } }

        public static PropertyPath LkfCodePath { get { return new PropertyPath(LkfCode); } }

        public static PropertyPath TotalChurchTaxPath { get { return new PropertyPath(TotalChurchTax); } }

        /// <summary>
        /// Every constant above has a matching getter here, and ClimateZone comes last in both
        /// lists.
        /// </summary>
        public static PropertyPath ClimateZonePath { get { return new PropertyPath(ClimateZone); } }

        #endregion Public Properties
    }
}
