/*
 * Holds the names Id and Period as constants equal to their identifiers, each with a PropertyPath
 * property.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities.ClientFiscalYear
    /// </summary>
    public static class ClientFiscalYearMetadata
    {
                public const string Id = "Id";
        public const string Period = "Period";

        /// <summary>
        /// Returns a new PropertyPath on every read, built from the constant rather than a repeated
        /// literal.
        /// </summary>
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(Id); }
        }

        public static System.Windows.PropertyPath PeriodPath
        {
            get { return new System.Windows.PropertyPath(Period); }
        }
    }
}
