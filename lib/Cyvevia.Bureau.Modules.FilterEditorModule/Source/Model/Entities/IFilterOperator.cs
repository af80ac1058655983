using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Entities
{
    /// <summary>
    /// One choice of a filter's operator list, shown by its Name. MonthEnum is the month it stands
    /// for; MonthEnum.All stands for every month.
    /// </summary>
    public interface IFilterOperator
    {
        string Name { get; }

        MonthEnum MonthEnum { get; }
    }
}
