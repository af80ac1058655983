/*
 * Defines eleven official-record field names: person and official ids, a parent id, position, two
 * name forms, a from/to date pair, a client flag, and an administrator id and name. Each getter
 * returns a new PropertyPath built from the matching constant, so every read creates a fresh path.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;

    public static class SlimOfficialMetadata {
        public const string PersonId = "PersonId";
        public const string OfficialId = "OfficialId";
        public const string OfficialParentId = "OfficialParentId";
        public const string Position = "Position";
        public const string FullName = "FullName";
        /// <summary>
        /// FullNameWithPosition is a name separate from FullName and Position; a path built from it
        /// reads one property and does not combine the other two.
        /// </summary>
        public const string FullNameWithPosition = "FullNameWithPosition";
        /// <summary>
        /// FromDate and ToDate are plain names, and this class does not relate the two values in
        /// any way.
        /// </summary>
        public const string FromDate = "FromDate";
        public const string ToDate = "ToDate";
        public const string IsClient = "IsClient";
        /// <summary>
        /// AdminId and AdminName use the short Admin prefix, unlike AdministratorId and
        /// AdministratorName in SlimRespiteClientMetadata, so paths from the two classes point at
        /// differently named properties.
        /// </summary>
        public const string AdminId = "AdminId";
        public const string AdminName = "AdminName";
        public static PropertyPath PersonIdPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.PersonId);
            }
        }
        public static PropertyPath OfficialIdPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.OfficialId);
            }
        }
        public static PropertyPath OfficialParentIdPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.OfficialParentId);
            }
        }
        public static PropertyPath PositionPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.Position);
            }
        }
        public static PropertyPath FullNamePath {
            get {
                return new PropertyPath(SlimOfficialMetadata.FullName);
            }
        }
        public static PropertyPath FullNameWithPositionPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.FullNameWithPosition);
            }
        }
        public static PropertyPath FromDatePath {
            get {
                return new PropertyPath(SlimOfficialMetadata.FromDate);
            }
        }
        public static PropertyPath ToDatePath {
            get {
                return new PropertyPath(SlimOfficialMetadata.ToDate);
            }
        }
        public static PropertyPath IsClientPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.IsClient);
            }
        }
        public static PropertyPath AdminIdPath {
            get {
                return new PropertyPath(SlimOfficialMetadata.AdminId);
            }
        }
        public static PropertyPath AdminNamePath {
            get {
                return new PropertyPath(SlimOfficialMetadata.AdminName);
            }
        }
    }
}
