/*
 * Holds the member names of the Lkf entity. Id, Code, Parish, Municipality, CityOfResidence and
 * ConcurrencyTracking each get a field constant, a property constant and a PropertyPath getter.
 * Validate names a method and has no path, since a property path cannot select a method.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    /// <summary>
    /// Keeps no state. The constants are compile-time values, and each getter only turns a constant
    /// into a new PropertyPath.
    /// </summary>
    public static class LkfMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.LkfMetadata.Id); }
        }

        //code
        public const string _code = "_code";
        /// <summary>
        /// Code follows the field-then-property pattern. CodePath.Path reads "Code", a single step
        /// with no indexer or dotted part.
        /// </summary>
        public const string Code = "Code";
        public static System.Windows.PropertyPath CodePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.LkfMetadata.Code); }
        }

        //parish
        public const string _parish = "_parish";
        public const string Parish = "Parish";
        /// <summary>
        /// Parish, Municipality and CityOfResidence are separate names with separate paths. Nothing
        /// here ties them to one another or checks their values.
        /// </summary>
        public static System.Windows.PropertyPath ParishPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.LkfMetadata.Parish); }
        }

        //municipality
        public const string _municipality = "_municipality";
        public const string Municipality = "Municipality";
        public static System.Windows.PropertyPath MunicipalityPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.LkfMetadata.Municipality); }
        }

        //cityOfResidence
        public const string _cityOfResidence = "_cityOfResidence";
        public const string CityOfResidence = "CityOfResidence";
        public static System.Windows.PropertyPath CityOfResidencePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.LkfMetadata.CityOfResidence); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.LkfMetadata.ConcurrencyTracking); }
        }

        //Validate
        public const string Validate = "Validate";
    }
}
