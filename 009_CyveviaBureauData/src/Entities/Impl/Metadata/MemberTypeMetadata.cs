/*
 * Names MemberType's members as strings, with underscore forms for private fields and plain forms
 * for properties. Each public property gets a PropertyPath getter that builds a new path on every
 * read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.Windows;

    public static class MemberTypeMetadata {
        /// <summary>
        /// No PropertyPath getter is built from this name or from the underscore constants; they
        /// exist only as strings.
        /// </summary>
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _name = "_name";
        public const string Name = "Name";
        public const string _cultureName = "_cultureName";
        public const string CultureName = "CultureName";
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public const string Person = "Person";

        public static PropertyPath IdPath {
            get { return new PropertyPath( Id ); }
        }

        public static PropertyPath NamePath {
            get { return new PropertyPath( Name ); }
        }

        public static PropertyPath CultureNamePath {
            get { return new PropertyPath( CultureName ); }
        }

        public static PropertyPath ConcurrencyTrackingPath {
            get { return new PropertyPath( ConcurrencyTracking ); }
        }

        public static PropertyPath PersonPath {
            // Resolves to the Person collection itself, not to any one Person in it.
            get { return new PropertyPath( MemberTypeMetadata.Person ); }
        }
    }
}
