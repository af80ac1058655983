/*
 * Holds the member names of the operation assignment entity. Id, FiscalYearFk, AdministratorFk,
 * OperationAssignmentTypeFk and ConcurrencyTracking each get an underscore field name, a property
 * name and a PropertyPath getter. FiscalYear, Administrator and OperationAssignmentType get only a
 * property name and a path. The class holds no method-name constants.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OperationAssignmentMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.Id); }
        }

        //fiscalYearFk
        public const string _fiscalYearFk = "_fiscalYearFk";
        /// <summary>
        /// Each key name matches a name further down by text, FiscalYearFk with FiscalYear and so
        /// on. The constants themselves keep no link between the two.
        /// </summary>
        public const string FiscalYearFk = "FiscalYearFk";
        public static System.Windows.PropertyPath FiscalYearFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.FiscalYearFk); }
        }

        //administratorFk
        public const string _administratorFk = "_administratorFk";
        public const string AdministratorFk = "AdministratorFk";
        public static System.Windows.PropertyPath AdministratorFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.AdministratorFk); }
        }

        //operationAssignmentTypeFk
        public const string _operationAssignmentTypeFk = "_operationAssignmentTypeFk";
        public const string OperationAssignmentTypeFk = "OperationAssignmentTypeFk";
        public static System.Windows.PropertyPath OperationAssignmentTypeFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.OperationAssignmentTypeFk); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.ConcurrencyTracking); }
        }

        //fiscalYear
        public const string FiscalYear = "FiscalYear";
        /// <summary>
        /// From here the names have no field constants. The getter returns a one-step path, so
        /// FiscalYearPath.Path reads "FiscalYear".
        /// </summary>
        public static System.Windows.PropertyPath FiscalYearPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.FiscalYear); }
        }

        //administrator
        public const string Administrator = "Administrator";
        public static System.Windows.PropertyPath AdministratorPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.Administrator); }
        }

        //operationAssignmentType
        public const string OperationAssignmentType = "OperationAssignmentType";
        /// <summary>
        /// Built from this class's OperationAssignmentType constant.
        /// OperationAssignmentTypeMetadata is a separate class whose own constants describe the
        /// type entity itself.
        /// </summary>
        public static System.Windows.PropertyPath OperationAssignmentTypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentMetadata.OperationAssignmentType); }
        }
    }
}
