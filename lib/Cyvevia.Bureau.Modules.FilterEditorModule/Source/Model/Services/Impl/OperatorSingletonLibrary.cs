/*
 * Builds, once per instance, the end-month operator list: an all-months entry followed by the
 * twelve months named in the current culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.FilterEditorModule.Properties;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Entities;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Entities.Impl;

namespace Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Services.Impl
{
    /// <summary>
    /// Builds the shared operator lists. Month names follow the current culture at the time the
    /// library is built.
    /// </summary>
    public class OperatorSingletonLibrary : IOperatorSingletonLibrary
    {
        private readonly List<IFilterOperator> endMonths;

        public OperatorSingletonLibrary()
        {
            // The all-months entry is added first so it heads the list.
            endMonths = new List<IFilterOperator> { new MonthFilterOperator(MonthEnum.All, ResourcesFilterEditor.All_Months) };
            // The numbers 1 to 12 are cast straight to MonthEnum, and GetMonthName(1) gives the
            // current culture's name for the first month.
            endMonths.AddRange(Enumerable.Range(1, 12).Select(month =>
                (IFilterOperator)new MonthFilterOperator((MonthEnum)month, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month))));
        }

        public IEnumerable<IFilterOperator> EndMonths
        {
            get { return endMonths; }
        }
    }
}
