using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Entities.Impl
{
    /// <summary>
    /// An end-month choice: the month and the text shown for it.
    /// </summary>
    public class MonthFilterOperator : IFilterOperator
    {
        public MonthFilterOperator(MonthEnum monthEnum, string name)
        {
            MonthEnum = monthEnum;
            Name = name;
        }

        public string Name { get; private set; }

        public MonthEnum MonthEnum { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
