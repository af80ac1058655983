/*
 * Models an operation that is either a template, whose children are period operations, or a period
 * operation, whose children are check points. Both kinds appear as IOperationListItem entries in a
 * tree. Templates take their name from the operation type; other operations get theirs from a
 * lazily resolved shared service, with PeriodName computed on demand from the period dates. For
 * templates, the child tree merges the stored ChildOperations with unsaved placeholder operations
 * for each expected period that has no stored child. Period dates come from the fiscal year,
 * OrderAsChild, EndMonth and the operation period type, through the static GetPeriodDates and its
 * helper.
 */
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Properties;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using Cyvevia.Bureau.Data.Enums;


namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Operation : OperationBase, IOperationListItem
    {
        #region Statics

        /// <summary>
        /// Shared by all instances: filled the first time the property below is read and reused
        /// afterwards.
        /// </summary>
        private static IGetChildOperationNameService _getChildOperationNameService;

        private static IGetChildOperationNameService GetChildOperationNameService
        {
            // Resolves IGetChildOperationNameService from the UnityForData container only while
            // the cached field is still null.
            get {return _getChildOperationNameService ??(_getChildOperationNameService = UnityForData.Mgr.Resolve<IGetChildOperationNameService>()); }
        }
        #endregion

        #region IOperationListItem Implementation
        /// <summary>
        /// Templates, operations without a template and calls without a fiscal year get the plain
        /// operation type name. Otherwise OrderAsChild must have a value, because .Value throws on
        /// null. PeriodName is passed as a delegate, so it is computed only if the service asks for
        /// it.
        /// </summary>
        public string GetName(FiscalYear fiscalYear)
        {
            //note: this code should be as-effecient a possible as this method is called a lot
            if (IsTemplate || OperationTemplate == null || fiscalYear == null)
                return OperationType.Name;

            return GetChildOperationNameService.Do(fiscalYear, OperationType.OperationPeriodType, OrderAsChild.Value, () => PeriodName, OperationType. IsCalenderPeriodic, EndMonth);
        }
        /// <summary>
        /// Builds the displayed period label from the operation's own FiscalYear and returns an
        /// empty string when there is none. The dates are computed before any branch, so
        /// OperationType and its period type must be loaded.
        /// </summary>
        public string PeriodName
        {
            get
            {
                if (FiscalYear == null) return string.Empty;

                DateTime firstDate;
                DateTime lastDate;
                GetPeriodDates(out firstDate, out lastDate);

                // Create week based operation naming here
                if (!IsTemplate && OperationType.OperationPeriodType.WeekBasedPeriodType != WeekSubTypeEnum.All && EndMonth != null)
                {
                    // For week-based types the label is the period type name, then EndMonth % 100,
                    // then EndMonth / 10000. For example, EndMonth 20230415 gives the name
                    // followed by " 15, 2023".
                    return OperationType.OperationPeriodType.Name + ' ' + (EndMonth.Value % 100) + ", " + (EndMonth.Value / 10000);
                }

                // A non-template with one month per period shows just the start month.
                if (!IsTemplate && OperationType.OperationPeriodType.MonthsPerPeriod == 1)
                {
                    return firstDate.ToString(ResourceBureauData.Date_Time_ShortYear_And_Month);
                }

                // Templates and multi-month periods show the start and end months joined by a
                // hyphen.
                return firstDate.ToString(ResourceBureauData.Date_Time_ShortYear_And_Month) + '-' + lastDate.ToString(ResourceBureauData.Date_Time_ShortYear_And_Month);
            }
        }
        #endregion

        #region Ctor

        public Operation()
        {
   
            // The collections start empty so ChildItems and the placeholder logic can run on a new
            // operation before anything is loaded.
            CheckPoints = new ObservableCollection<CheckPoint>();
            ChildOperations = new ObservableCollection<Operation>();
            MaterialFile = new ObservableCollection<MaterialFile>();
        }

        #endregion

        #region DB properties

        private int _operationTypeFk;

        public int OperationTypeFk
        {
            get { return _operationTypeFk; }
            set
            {
                _operationTypeFk = value;
                RaisePropertyChanged(() => OperationTypeFk);
            }
        }

        private int? _fiscalYearFk;

        public int? FiscalYearFk
        {
            get { return _fiscalYearFk; }
            set
            {
                _fiscalYearFk = value;
                RaisePropertyChanged(() => FiscalYearFk);
            }
        }

        private int? _operationTemplateFk;

        public int? OperationTemplateFk
        {
            get { return _operationTemplateFk; }
            set
            {
                _operationTemplateFk = value;
                RaisePropertyChanged(() => OperationTemplateFk);
            }
        }

        private bool _isTemplate;

        /// <summary>
        /// Switches most behaviour here: templates list child operations, and non-templates list
        /// check points.
        /// </summary>
        public bool IsTemplate
        {
            get { return _isTemplate; }
            set
            {
                _isTemplate = value;
                RaisePropertyChanged(() => IsTemplate);
            }
        }

        private int? _orderAsChild;

        /// <summary>
        /// One-based position among the template's periods: the date helper offsets by OrderAsChild
        /// - 1 periods, and placeholders are given index + 1. A null value means the whole fiscal
        /// year.
        /// </summary>
        public int? OrderAsChild
        {
            get { return _orderAsChild; }
            set
            {
                _orderAsChild = value;
                RaisePropertyChanged(() => OrderAsChild);
            }
        }

        private int _clientFk;

        public int ClientFk
        {
            get { return _clientFk; }
            set
            {
                _clientFk = value;
                RaisePropertyChanged(() => ClientFk);
            }
        }

        private int? _endMonth;

        /// <summary>
        /// Holds a digit-packed period key. Week-based code reads the year as value / 10000, the
        /// week as value % 100 and the group as (value / 100) % 100. The calendar-periodic date
        /// branch reads the year as value / 100 and the month as value % 100.
        /// </summary>
        public int? EndMonth
        {
            get { return _endMonth; }
            set
            {
                _endMonth = value;
                RaisePropertyChanged(() => EndMonth);
            }
        }

        private string _guidIdentifier;
        public string GuidIdentifier
        {
            get { return _guidIdentifier; }
            set
            {
                _guidIdentifier = value;
                RaisePropertyChanged(() => GuidIdentifier);
            }
        }

        #endregion

        #region Other properties
        /// <summary>
        /// Builds a fresh ChildItems collection on every call just to test whether it has any
        /// element.
        /// </summary>
        public bool HasChildren
        {
            get { return ChildItems.Any();}
        }

        /// <summary>
        /// Defaults to true; the setter stores the value without raising a change notification.
        /// </summary>
        private bool showCheckPoints = true;
        public bool ShowCheckPoints
        {
            get { return showCheckPoints; }
            set
            {
                showCheckPoints = value;
            }
        }
        /// <summary>
        /// Week-based templates group stored children and placeholders by ((EndMonth ?? 0) / 100) %
        /// 100, so 20230415 falls in group 4. Each group is wrapped in an EmptyItem whose children
        /// are ordered by EndMonth. Other templates return children and placeholders ordered by
        /// OrderAsChild, with null treated as 0. Non-templates return ChildItems unchanged.
        /// </summary>
        public ICollection<IOperationListItem> GetChildItemsTree()
        {
            if (OperationType != null && OperationType.OperationPeriodType != null &&
                OperationType.OperationPeriodType.WeekBasedPeriodType != WeekSubTypeEnum.All && IsTemplate)
            {
                return ChildItems
                    .Concat(GetDeletedChildOperations())
                    .OfType<Operation>()
                    .GroupBy(x => ((x.EndMonth ?? 0) / 100) % 100)
                    .Select(x => new EmptyItem
                    {
                        Month = x.Key,
                        ChildItems = x.OrderBy(y => y.EndMonth).ToArray()
                    })
                    .ToArray();
            }

            if (IsTemplate)
                return ChildItems
                 .Concat(GetDeletedChildOperations())
                 .OfType<Operation>()
                 .OrderBy(x => x.OrderAsChild ?? 0)
                 .ToArray();

            return ChildItems;
        }
        /// <summary>
        /// Each read creates a new collection, so adding to or removing from the result never
        /// changes ChildOperations or CheckPoints. Templates get child operations ordered by
        /// OrderAsChild. Non-templates get their check points, or an empty collection when
        /// ShowCheckPoints is false.
        /// </summary>
        public ICollection<IOperationListItem> ChildItems
        {
            get
            {
                if (IsTemplate)
                    return new ObservableCollection<IOperationListItem>(ChildOperations.OrderBy(o => o.OrderAsChild));
                if (!ShowCheckPoints)
                    return new ObservableCollection<IOperationListItem>();
                return new ObservableCollection<IOperationListItem>(CheckPoints);
            }
        }

        #region Dynamic child operations

        /// <summary>
        /// Produces unsaved placeholder operations for expected periods that have no stored child,
        /// so a template's tree shows every slot. It yields nothing for non-templates, or when
        /// FiscalYear or OperationType is missing.
        /// </summary>
        private IEnumerable<IOperationListItem> GetDeletedChildOperations()
        {
            if (!IsTemplate || FiscalYear == null || OperationType == null)
                return Enumerable.Empty<IOperationListItem>();

            var endMonths = new List<int>();

            //If OperationPeriodType is WeekBased
            if (OperationType.OperationPeriodType.WeekBasedPeriodType != WeekSubTypeEnum.All)
            {
                //Two first use case are not neccessary if (parameter OperationType.OperationPeriodType.WeekBasedPeriodType)
                //based on query (above) can include only with All, which is filtered below, to be backword compatibility was left
                var operationBaseService = new OperationBaseService();
                // Any value other than Even or Odd leaves endMonths empty, so no placeholders are
                // produced. Even keeps the keys divisible by 2, and Odd keeps the rest.
                switch (OperationType.OperationPeriodType.WeekBasedPeriodType)
                {
                    case WeekSubTypeEnum.All:
                        endMonths = operationBaseService.GetOperationWeeks(FiscalYear.StartDate, FiscalYear.EndDate).OrderBy(x => x).ToList();
                        break;
                    case WeekSubTypeEnum.Even:
                        endMonths = operationBaseService.GetOperationWeeks(FiscalYear.StartDate, FiscalYear.EndDate).Where(x => x % 2 == 0).OrderBy(x => x).ToList();
                        break;
                    case WeekSubTypeEnum.Odd:
                        endMonths = operationBaseService.GetOperationWeeks(FiscalYear.StartDate, FiscalYear.EndDate).Where(x => x % 2 != 0).OrderBy(x => x).ToList();
                        break;
                }
            }
            else
            {
                // A null MonthsPerPeriod is passed as 0. The expected keys come from
                // OperationBaseService for the fiscal year's start and end.
                endMonths = new OperationBaseService().GetOperationEndMonths(OperationType.OperationPeriodType.MonthsPerPeriod ?? 0, OperationType.IsCalenderPeriodic,
                                                                             FiscalYear.StartDate, FiscalYear.EndDate);
            }
          
            // Stored children without an EndMonth count as 0. Except drops keys that are already
            // taken as well as duplicates, and FindIndex maps each remaining key to its first
            // position. For expected keys k0, k1, k2 with only k1 stored, this gives indexes 0 and
            // 2.
            var emptyEndMonths = endMonths.Except(ChildOperations.Select(x=>x.EndMonth??0))
                .Select(x => endMonths.FindIndex(i => i == x))
                .ToArray();

            // Each placeholder gets OrderAsChild index + 1, so the example above yields orders 1
            // and 3. It points back to this template and carries IsDeletedOperation = true to tell
            // it apart from stored children.
            var emptyOperations = emptyEndMonths
                .Select(index => new Operation
            {
                IsDeletedOperation = true,
                FiscalYear = FiscalYear,
                OperationType = OperationType,
                OperationTemplate = this,
                EndMonth = endMonths[index],
                OrderAsChild = index + 1,
                AdministratorFk = AdministratorFk,
                Client = Client,
            }).ToList();

            return emptyOperations.ToArray();
        }
        #endregion

        #endregion

        #region IOperationListItem implementation for templates

        /// <summary>
        /// Templates sort by their operation type's Order, so OperationType must be loaded.
        /// </summary>
        public int Order
        {
            get { return OperationType.Order; }
        }
        public bool IsDeletedOperation { get; set; }

        #endregion

        #region Navigation Properties

        public virtual ObservableCollection<CheckPoint> CheckPoints { get; set; }

        public virtual FiscalYear FiscalYear { get; set; }

        public virtual ObservableCollection<Operation> ChildOperations { get; set; }

        public virtual Operation OperationTemplate { get; set; }

        public virtual OperationType OperationType { get; set; }

        public virtual Person Client { get; set; }

        public virtual ObservableCollection<MaterialFile> MaterialFile { get; set; }

        #endregion

        #region helper methods

        /// <summary>
        /// Group node used only in week-based template trees. It carries a month number and its
        /// child operations but has no entity behind it, so GetAsObject and GuidIdentifier return
        /// null.
        /// </summary>
        private class EmptyItem : IOperationListItem
        {
            public int Month;

            public int Order
            {
                get
                {
                    // Without children the month number is the order. Otherwise it is the first
                    // child's EndMonth, which is the smallest because GetChildItemsTree sorts each
                    // group by EndMonth.
                    return !HasChildren ? Month : ChildItems.OfType<Operation>().First().EndMonth.Value;
                }
            }

            public bool IsTemplate { get; set; }

            public bool HasChildren
            {
                get { return ChildItems != null && ChildItems.Any(); }
            }

            public ICollection<IOperationListItem> ChildItems { get; set; }

            public string GetName(FiscalYear fiscalYear)
            {
                // Takes word Month - 1 of the space-separated month names resource, so Month 4
                // picks the fourth word.
                return ResourceBureauData.Month_Names.Split(' ')[Month - 1];
            }

            public OperationBase GetAsObject()
            {
                return null;
            }

            public ICollection<IOperationListItem> GetChildItemsTree()
            {
                return ChildItems;
            }


            public string GuidIdentifier
            {
                get { return null; }
            }

            public bool IsDeletedOperation
            {
                get { return false; }
            }

            /// <summary>
            /// Left null, because the group has no period key of its own.
            /// </summary>
            public int? EndMonth = null;
        }

        public OperationBase GetAsObject()
        {
            return this;
        }

        /// <summary>
        /// Uses this operation's FiscalYear range, which must be loaded, and its OrderAsChild. An
        /// operationType argument overrides OperationType.
        /// </summary>
        public void GetPeriodDates(out DateTime startDate, out DateTime endDate, OperationType operationType = null)
        {
            GetPeriodDates(this, OrderAsChild, FiscalYear.StartDate, FiscalYear.EndDate, out startDate, out endDate, operationType);
        }

        /// <summary>
        /// Returns the start and end dates for a given operation (based on its associate fiscal year and order)
        /// </summary>
        /// <param name="operation">the operation whose dates will be calculated</param>
        /// <param name="operationType">Optional operation type</param>
        public static void GetPeriodDates(Operation operation, int? orderAsChild, DateTime fiscalYearStartDate, DateTime fiscalYearEndDate, out DateTime startDate, out DateTime endDate,
            OperationType operationType = null)
        {
            // An explicit operationType wins; otherwise the operation's own type is used.
            OperationType useOpType = operationType ?? operation.OperationType;
            GetPeriodDatesForFiscalYear(orderAsChild, fiscalYearStartDate, fiscalYearEndDate, useOpType, operation == null ? (int?)null : operation.EndMonth, out startDate, out endDate);

            // this is a direct port of what was done prior IN ACTIONASSIGNMENTASSOCIATION to fix
            // calendar periodic name / calculations for operations - NOT sure this is the greatest
            // place to do this, but should be ok for a beta with a hard deadline
            // latest 11/2016: Calendar periodic is mean that applies only to client period
            // so and shouldn't be applied to an operation template due to client period may have previous year;
            if (useOpType.IsCalenderPeriodic && operation.IsTemplate == false)
            {
                // For calendar-periodic non-templates the end is clipped to December 31 of the
                // start year. A range from November to January of the next year therefore ends on
                // December 31.
                if (endDate > new DateTime(startDate.Year, 12, 31))
                {
                    endDate = new DateTime(startDate.Year, 12, 31);
                }
            }
        }
        /// <summary>
        /// Returns startDate as well as setting it; the callers shown here ignore the return value.
        /// A null OrderAsChild yields the whole fiscal year unchanged.
        /// </summary>
        private static DateTime GetPeriodDatesForFiscalYear(int? orderAsChild, DateTime fiscalYearStartDate, DateTime fiscalYearEndDate, OperationType operationType, int? operationEndMonth, out DateTime startDate, out DateTime endDate)
        {
            if (orderAsChild == null)
            {
                startDate = fiscalYearStartDate;
                endDate = fiscalYearEndDate;
            }
            else
            {
                // Week-based types (every, even or odd week) hold a week signature in EndMonth.
                if (operationEndMonth != null && operationType.OperationPeriodType != null && operationType.OperationPeriodType.WeekBasedPeriodType != WeekSubTypeEnum.None)
                {
                    // The year comes from EndMonth / 10000, and the offset is EndMonth % 100 weeks
                    // after January 1. The loop then steps back at least one day to the previous
                    // Thursday, so a base that already falls on a Thursday moves back a full week.
                    var baseDate = new DateTime(operationEndMonth.Value / 10000, 1, 1).AddDays((operationEndMonth.Value % 100) * 7);

                    do
                    {
                        baseDate = baseDate.AddDays(-1);
                    }
                    while (baseDate.DayOfWeek != DayOfWeek.Thursday);

                    // Thursday minus three days and plus three days give the Monday-to-Sunday week
                    // around that Thursday.
                    startDate = baseDate.AddDays(-3);
                    endDate = baseDate.AddDays(3);
                }
                else
                {
                    // Calendar-periodic types with 2 to 11 months per period align their periods
                    // to January 1 of the year in EndMonth, ignoring OrderAsChild and the fiscal
                    // year start.
                    if (operationType != null &&
                        operationEndMonth != null &&
                        operationType.OperationPeriodType != null &&
                        operationType.OperationPeriodType.MonthsPerPeriod != null &&
                        operationType.IsCalenderPeriodic &&
                        operationType.OperationPeriodType.MonthsPerPeriod.Value > 1 &&
                        operationType.OperationPeriodType.MonthsPerPeriod.Value < 12)
                    {
                        int mps;
                        DateTime fdOfPeriod;
                        var monthNum = operationEndMonth.Value % 100;
                        mps = operationType.OperationPeriodType.MonthsPerPeriod.Value;
                        // Integer division: EndMonth 202306 with 3 months per period gives month
                        // 6, period 2 and year 2023, so the period runs from April 1 to June 30.
                        int periodOrderNum = monthNum / operationType.OperationPeriodType.MonthsPerPeriod.Value;
                        int year = operationEndMonth.Value / 100;

                        fdOfPeriod = new DateTime(year, 1, 1);
                        startDate = fdOfPeriod.AddMonths(mps * (periodOrderNum - 1));
                        endDate = startDate.AddMonths(mps).AddDays(-1);
                    }
                    else
                    {
                        // MonthsPerPeriod must have a value here, because .Value throws on null.
                        int monthsPerPeriod = operationType.OperationPeriodType.MonthsPerPeriod.Value;

                        // Moves back to the first day of the fiscal year's start month before
                        // offsetting by OrderAsChild - 1 periods.
                        var periodOrderAsDate = fiscalYearStartDate.AddDays(1 - fiscalYearStartDate.Day);

                        periodOrderAsDate = periodOrderAsDate.AddMonths((orderAsChild.Value - 1) * monthsPerPeriod);

                        startDate = periodOrderAsDate;
                        // The end is one day before the next period starts, capped at the fiscal
                        // year end, so a last period may be shorter. A fiscal year starting
                        // mid-July with order 3 and one month per period yields all of September.
                        endDate = startDate.AddMonths(monthsPerPeriod).AddDays(-1);
                        if (endDate > fiscalYearEndDate)
                            endDate = fiscalYearEndDate;
                    }
                }
            }

            return startDate;
        }
        #endregion
    }
}
