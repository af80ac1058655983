/*
 * Keeps the member names of the material-file entity for code that refers to members by text. Each
 * scalar member has an underscore field name, a plain property name and a PropertyPath getter; the
 * scalars cover the ids, the received and returned fields, client, description, material type,
 * fiscal year, operation, the receipt keys and end month. Each getter builds a new path from the
 * plain name on every read. The members from ReceivedByAdministrator down to MaterialFileReceipt1
 * carry only the plain name and a path. OnInit names a method and has no path.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    /// <summary>
    /// A static class with only constants and getters, so no instance is created and no
    /// initialization order applies.
    /// </summary>
    public static class MaterialFileMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";
        /// <summary>
        /// _id and Id follow the field-then-property pattern that every scalar member below
        /// repeats.
        /// </summary>
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.Id); }
        }

        //receivedByAdministratorFk
        public const string _receivedByAdministratorFk = "_receivedByAdministratorFk";
        /// <summary>
        /// The received-by and returned-by administrators are two independent key names. Their
        /// paths differ only in text, so swapping the two constants would quietly swap which member
        /// a binding reads.
        /// </summary>
        public const string ReceivedByAdministratorFk = "ReceivedByAdministratorFk";
        public static System.Windows.PropertyPath ReceivedByAdministratorFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReceivedByAdministratorFk); }
        }

        //returnedByAdministratorFk
        public const string _returnedByAdministratorFk = "_returnedByAdministratorFk";
        public const string ReturnedByAdministratorFk = "ReturnedByAdministratorFk";
        public static System.Windows.PropertyPath ReturnedByAdministratorFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReturnedByAdministratorFk); }
        }

        //returnedTo
        public const string _returnedTo = "_returnedTo";
        /// <summary>
        /// ReturnedTo and ReturnedDate, like ReceivedFrom and ReceivedDate further down, are plain
        /// names. Nothing here states what type each member holds.
        /// </summary>
        public const string ReturnedTo = "ReturnedTo";
        public static System.Windows.PropertyPath ReturnedToPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReturnedTo); }
        }

        //returnedDate
        public const string _returnedDate = "_returnedDate";
        public const string ReturnedDate = "ReturnedDate";
        public static System.Windows.PropertyPath ReturnedDatePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReturnedDate); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ConcurrencyTracking); }
        }

        //clientFk
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        public static System.Windows.PropertyPath ClientFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ClientFk); }
        }

        //description
        public const string _description = "_description";
        public const string Description = "Description";
        public static System.Windows.PropertyPath DescriptionPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.Description); }
        }

        //materialTypeFk
        public const string _materialTypeFk = "_materialTypeFk";
        public const string MaterialTypeFk = "MaterialTypeFk";
        public static System.Windows.PropertyPath MaterialTypeFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.MaterialTypeFk); }
        }

        //fiscalYearFk
        public const string _fiscalYearFk = "_fiscalYearFk";
        public const string FiscalYearFk = "FiscalYearFk";
        public static System.Windows.PropertyPath FiscalYearFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.FiscalYearFk); }
        }

        //isReturned
        public const string _isReturned = "_isReturned";
        /// <summary>
        /// IsReturned is a separate member from ReturnedDate and ReturnedByAdministratorFk. Nothing
        /// in these constants links them, so each path reads only its own member.
        /// </summary>
        public const string IsReturned = "IsReturned";
        public static System.Windows.PropertyPath IsReturnedPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.IsReturned); }
        }

        //receivedFrom
        public const string _receivedFrom = "_receivedFrom";
        public const string ReceivedFrom = "ReceivedFrom";
        public static System.Windows.PropertyPath ReceivedFromPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReceivedFrom); }
        }

        //receivedDate
        public const string _receivedDate = "_receivedDate";
        public const string ReceivedDate = "ReceivedDate";
        public static System.Windows.PropertyPath ReceivedDatePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReceivedDate); }
        }

        //operationFk
        public const string _operationFk = "_operationFk";
        public const string OperationFk = "OperationFk";
        public static System.Windows.PropertyPath OperationFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.OperationFk); }
        }

        //receivedReceiptFk
        public const string _receivedReceiptFk = "_receivedReceiptFk";
        /// <summary>
        /// ReceivedReceiptFk and ReturnedReceiptFk are two distinct key names. These constants do
        /// not say which of MaterialFileReceipt and MaterialFileReceipt1 below pairs with which, so
        /// that pairing cannot be read from here.
        /// </summary>
        public const string ReceivedReceiptFk = "ReceivedReceiptFk";
        public static System.Windows.PropertyPath ReceivedReceiptFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReceivedReceiptFk); }
        }

        //returnedReceiptFk
        public const string _returnedReceiptFk = "_returnedReceiptFk";
        public const string ReturnedReceiptFk = "ReturnedReceiptFk";
        public static System.Windows.PropertyPath ReturnedReceiptFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReturnedReceiptFk); }
        }

        //endMonth
        public const string _endMonth = "_endMonth";
        public const string EndMonth = "EndMonth";
        public static System.Windows.PropertyPath EndMonthPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.EndMonth); }
        }

        //receivedByAdministrator
        public const string ReceivedByAdministrator = "ReceivedByAdministrator";
        /// <summary>
        /// Only members without field constants follow from here. ReceivedByAdministratorPath is a
        /// one-step path; to reach a member inside the administrator, a caller needs a longer path
        /// text made of this name, a dot and the inner member name.
        /// </summary>
        public static System.Windows.PropertyPath ReceivedByAdministratorPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReceivedByAdministrator); }
        }

        //returnedByAdministrator
        public const string ReturnedByAdministrator = "ReturnedByAdministrator";
        public static System.Windows.PropertyPath ReturnedByAdministratorPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.ReturnedByAdministrator); }
        }

        //fiscalYear
        public const string FiscalYear = "FiscalYear";
        public static System.Windows.PropertyPath FiscalYearPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.FiscalYear); }
        }

        //client
        public const string Client = "Client";
        /// <summary>
        /// Client is the name that sits beside ClientFk above. Its path reads "Client", while
        /// ClientFkPath reads "ClientFk", so each binds to a different member.
        /// </summary>
        public static System.Windows.PropertyPath ClientPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.Client); }
        }

        //materialType
        public const string MaterialType = "MaterialType";
        public static System.Windows.PropertyPath MaterialTypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.MaterialType); }
        }

        //operation
        public const string Operation = "Operation";
        public static System.Windows.PropertyPath OperationPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.Operation); }
        }

        //materialFileReceipt
        public const string MaterialFileReceipt = "MaterialFileReceipt";
        public static System.Windows.PropertyPath MaterialFileReceiptPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.MaterialFileReceipt); }
        }

        //materialFileReceipt1
        public const string MaterialFileReceipt1 = "MaterialFileReceipt1";
        /// <summary>
        /// MaterialFileReceipt1 keeps the digit as part of its name. The constant, this path and
        /// the member it is meant to find must all carry exactly that text.
        /// </summary>
        public static System.Windows.PropertyPath MaterialFileReceipt1Path
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialFileMetadata.MaterialFileReceipt1); }
        }
    }
}
