/*
 * Keeps the member names of the operation entity for code that reaches members by text.
 * OperationTypeFk, FiscalYearFk, OperationTemplateFk, IsTemplate, OrderAsChild, ClientFk,
 * EndMonth, GuidIdentifier and GetChildOperationNameService each have an underscore field name, a
 * property name and a PropertyPath getter. CheckPoints, FiscalYear, ChildOperations,
 * OperationTemplate, OperationType, Client, MaterialFile, PeriodName, HasChildren,
 * ShowCheckPoints, ChildItems and Order get a property name and a path only. OnInit, GetName,
 * GetPeriodDates, GetAsObject and GetPeriodDatesForFiscalYear name methods and have no path, since
 * a property path cannot call a method.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    /// <summary>
    /// Static and stateless: every member is either a compile-time constant or a getter that wraps
    /// one in a new PropertyPath.
    /// </summary>
    public static class OperationMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";

        //operationTypeFk
        public const string _operationTypeFk = "_operationTypeFk";
        /// <summary>
        /// OperationTypeFk matches the OperationType name further down by text. As elsewhere, the
        /// constants keep no link between the key and that name.
        /// </summary>
        public const string OperationTypeFk = "OperationTypeFk";
        public static System.Windows.PropertyPath OperationTypeFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.OperationTypeFk); }
        }

        //fiscalYearFk
        public const string _fiscalYearFk = "_fiscalYearFk";
        public const string FiscalYearFk = "FiscalYearFk";
        public static System.Windows.PropertyPath FiscalYearFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.FiscalYearFk); }
        }

        //operationTemplateFk
        public const string _operationTemplateFk = "_operationTemplateFk";
        /// <summary>
        /// OperationTemplateFk and IsTemplate are separate names. Nothing here links the template
        /// key to the flag.
        /// </summary>
        public const string OperationTemplateFk = "OperationTemplateFk";
        public static System.Windows.PropertyPath OperationTemplateFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.OperationTemplateFk); }
        }

        //isTemplate
        public const string _isTemplate = "_isTemplate";
        public const string IsTemplate = "IsTemplate";
        public static System.Windows.PropertyPath IsTemplatePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.IsTemplate); }
        }

        //orderAsChild
        public const string _orderAsChild = "_orderAsChild";
        /// <summary>
        /// OrderAsChild is distinct from the Order name near the end of the class. Each has its own
        /// path text, so a binding on OrderPath never reads OrderAsChild.
        /// </summary>
        public const string OrderAsChild = "OrderAsChild";
        public static System.Windows.PropertyPath OrderAsChildPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.OrderAsChild); }
        }

        //clientFk
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        public static System.Windows.PropertyPath ClientFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.ClientFk); }
        }

        //endMonth
        public const string _endMonth = "_endMonth";
        public const string EndMonth = "EndMonth";
        public static System.Windows.PropertyPath EndMonthPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.EndMonth); }
        }

        //guidIdentifier
        public const string _guidIdentifier = "_guidIdentifier";
        /// <summary>
        /// Unlike OfficeMetadata, this class gives GuidIdentifier an underscore field constant too.
        /// The two classes' constants are separate even though their text is the same.
        /// </summary>
        public const string GuidIdentifier = "GuidIdentifier";
        public static System.Windows.PropertyPath GuidIdentifierPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.GuidIdentifier); }
        }

        //checkPoints
        public const string CheckPoints = "CheckPoints";
        /// <summary>
        /// CheckPoints and the ShowCheckPoints names further down are separate members. This path
        /// reads only CheckPoints.
        /// </summary>
        public static System.Windows.PropertyPath CheckPointsPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.CheckPoints); }
        }

        //fiscalYear
        public const string FiscalYear = "FiscalYear";
        public static System.Windows.PropertyPath FiscalYearPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.FiscalYear); }
        }

        //childOperations
        public const string ChildOperations = "ChildOperations";
        public static System.Windows.PropertyPath ChildOperationsPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.ChildOperations); }
        }

        //operationTemplate
        public const string OperationTemplate = "OperationTemplate";
        public static System.Windows.PropertyPath OperationTemplatePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.OperationTemplate); }
        }

        //operationType
        public const string OperationType = "OperationType";
        public static System.Windows.PropertyPath OperationTypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.OperationType); }
        }

        //client
        public const string Client = "Client";
        public static System.Windows.PropertyPath ClientPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.Client); }
        }

        //materialFile
        public const string MaterialFile = "MaterialFile";
        public static System.Windows.PropertyPath MaterialFilePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.MaterialFile); }
        }

        //getChildOperationNameService
        public const string _getChildOperationNameService = "_getChildOperationNameService";
        /// <summary>
        /// GetChildOperationNameService follows the same triple as the scalar members:
        /// _getChildOperationNameService for the field, and the plain name for the property and its
        /// path.
        /// </summary>
        public const string GetChildOperationNameService = "GetChildOperationNameService";
        public static System.Windows.PropertyPath GetChildOperationNameServicePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.GetChildOperationNameService); }
        }

        //GetName
        public const string GetName = "GetName";

        //PeriodName
        public const string PeriodName = "PeriodName";
        /// <summary>
        /// PeriodName has a property name and a path but no field constant. The nearby
        /// GetPeriodDates and GetPeriodDatesForFiscalYear are bare method names without paths.
        /// </summary>
        public static System.Windows.PropertyPath PeriodNamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.PeriodName); }
        }


        //GetPeriodDates
        public const string GetPeriodDates = "GetPeriodDates";

        //GetAsObject
        public const string GetAsObject = "GetAsObject";

        //HasChildrenPath
        public const string HasChildren = "HasChildren";
        /// <summary>
        /// The marker comment above says HasChildrenPath, but the constant's text is HasChildren.
        /// The path is built from that text, so it looks for a member named HasChildren.
        /// </summary>
        public static System.Windows.PropertyPath HasChildrenPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.HasChildren); }
        }

        //showCheckPoints
        public const string showCheckPoints = "showCheckPoints";

        //ShowCheckPoints
        public const string ShowCheckPoints = "ShowCheckPoints";
        /// <summary>
        /// Two constants differ only in case: showCheckPoints, which has no path, and
        /// ShowCheckPoints, which backs this path. Name lookups such as reflection are
        /// case-sensitive by default, so picking the wrong one finds a different member or none.
        /// </summary>
        public static System.Windows.PropertyPath ShowCheckPointsPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.ShowCheckPoints); }
        }

        //ChildItems
        public const string ChildItems = "ChildItems";
        /// <summary>
        /// ChildItems is a separate name from ChildOperations above. Each path reads only the
        /// member whose text it carries.
        /// </summary>
        public static System.Windows.PropertyPath ChildItemsPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.ChildItems); }
        }

        //order
        public const string Order = "Order";
        /// <summary>
        /// Order and OrderAsChild share a prefix but not a name. OrderPath.Path is exactly "Order",
        /// and a new instance is returned on each read.
        /// </summary>
        public static System.Windows.PropertyPath OrderPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationMetadata.Order); }
        }

        //GetPeriodDatesForFiscalYear
        public const string GetPeriodDatesForFiscalYear = "GetPeriodDatesForFiscalYear";
    }
}
