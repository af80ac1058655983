/*
 * Contract for filling a bound collection of operation end months from the bound operation and
 * fiscal year. It also receives the bound end-month visibility and selected end month, which it
 * can set in the same call.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks
{
    public interface IGetOperationEndDatesForComboTask
    {
        void Do(IBoundCollection<ClientOperationEndMonth> ClientOperationEndMonthsB, IBoundProperty<ClientOperation> OperationB, IBoundProperty<ClientFiscalYear> FiscalYearB, IBoundProperty<Visibility> EndMonthVisibilityB, IBoundProperty<ClientOperationEndMonth> EndMonthB);
    }
}
