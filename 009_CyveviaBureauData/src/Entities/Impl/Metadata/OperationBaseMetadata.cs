/*
 * Holds the member names of an operation entity as string constants and builds WPF PropertyPath
 * objects from them. Most names come in pairs: an underscore-prefixed backing-field name and the
 * matching property name. The rest name members that have no field pair. Each path getter wraps
 * one property-name constant, so the constants are the single source and the paths only read them.
 * The class keeps no state, and nothing here checks that a named member exists.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    #region

    using System.Windows;
    using Cyvevia.Bureau.Data.Entities.Impl;

    #endregion

    /// <summary>
    /// Being const, each string is copied into calling assemblies at compile time, so a changed
    /// value reaches them only after they are rebuilt.
    /// </summary>
    public static class OperationBaseMetadata
    {
        /* Property Names */
        public const string OnInit = "OnInit";

        /// <summary>
        /// The underscore form names the backing field and the plain form the property. Keep both
        /// strings in step with the entity when either member is renamed, since no compiler check
        /// ties a string to its member.
        /// </summary>
        public const string _id = "_id";
        public const string Id = "Id";

        public const string _administratorFk = "_administratorFk";
        public const string AdministratorFk = "AdministratorFk";

        public const string _startDate = "_startDate";
        public const string StartDate = "StartDate";

        public const string _endDate = "_endDate";
        public const string EndDate = "EndDate";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";

        public const string _isClosed = "_isClosed";
        public const string IsClosed = "IsClosed";

        public const string _closedBy = "_closedBy";
        public const string ClosedBy = "ClosedBy";

        public const string _closedOn = "_closedOn";
        public const string ClosedOn = "ClosedOn";

        public const string _comment = "_comment";
        public const string Comment = "Comment";

        public const string _commentedBy = "_commentedBy";
        public const string CommentedBy = "CommentedBy";

        public const string _commentedOn = "_commentedOn";
        public const string CommentedOn = "CommentedOn";

        /// <summary>
        /// From here on the names have no underscore partner, so they name members without a
        /// backing field of that pattern.
        /// </summary>
        public const string CoWorkers = "CoWorkers";

        public const string Administrator = "Administrator";

        public const string AdministratorClosed = "AdministratorClosed";

        public const string AdministratorCommented = "AdministratorCommented";

        /// <summary>
        /// No path property is built for this name or for OnInit, so callers that need a
        /// PropertyPath for them must construct it from the string.
        /// </summary>
        public const string ClosedByToShortString = "ClosedByToShortString";

        /* Property Paths */
        public static PropertyPath IdPath
        {
            // A new PropertyPath is allocated on every read rather than cached, and the same holds
            // for every path getter below.
            get { return new PropertyPath(OperationBaseMetadata.Id); }
        }

        public static PropertyPath AdministratorFkPath
        {
            get { return new PropertyPath(OperationBaseMetadata.AdministratorFk); }
        }

        public static PropertyPath StartDatePath
        {
            get { return new PropertyPath(OperationBaseMetadata.StartDate); }
        }

        public static PropertyPath EndDatePath
        {
            get { return new PropertyPath(OperationBaseMetadata.EndDate); }
        }

        public static PropertyPath ConcurrencyTrackingPath
        {
            get { return new PropertyPath(OperationBaseMetadata.ConcurrencyTracking); }
        }

        public static PropertyPath IsClosedPath
        {
            get { return new PropertyPath(OperationBaseMetadata.IsClosed); }
        }

        public static PropertyPath ClosedByPath
        {
            get { return new PropertyPath(OperationBaseMetadata.ClosedBy); }
        }

        public static PropertyPath ClosedOnPath
        {
            get { return new PropertyPath(OperationBaseMetadata.ClosedOn); }
        }

        public static PropertyPath CommentPath
        {
            get { return new PropertyPath(OperationBaseMetadata.Comment); }
        }

        public static PropertyPath CommentedByPath
        {
            get { return new PropertyPath(OperationBaseMetadata.CommentedBy); }
        }

        public static PropertyPath CommentedOnPath
        {
            get { return new PropertyPath(OperationBaseMetadata.CommentedOn); }
        }

        public static PropertyPath CoWorkersPath
        {
            get { return new PropertyPath(OperationBaseMetadata.CoWorkers); }
        }

        public static PropertyPath AdministratorPath
        {
            get { return new PropertyPath(OperationBaseMetadata.Administrator); }
        }

        public static PropertyPath AdministratorClosedPath
        {
            get { return new PropertyPath(OperationBaseMetadata.AdministratorClosed); }
        }

        public static PropertyPath AdministratorCommentedPath
        {
            get { return new PropertyPath(OperationBaseMetadata.AdministratorCommented); }
        }
    }
}
