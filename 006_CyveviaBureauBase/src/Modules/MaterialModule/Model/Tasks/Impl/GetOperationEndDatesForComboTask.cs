/*
 * Fills the end-month choices for the chosen operation and fiscal year and decides whether the
 * end-month selector is shown. The list is always cleared first. A template operation found in the
 * database gives one entry per child operation, ordered by end month, and makes the selector
 * visible. A non-template operation, or a missing operation or year, gives a single full-year
 * entry that is selected immediately, and the selector is collapsed.
 */
using System.Linq;
using System.Windows;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl
{
    public class GetOperationEndDatesForComboTask : IGetOperationEndDatesForComboTask
    {
        private readonly ISetupConfigurator configurator;
        
        public GetOperationEndDatesForComboTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// All five arguments are bound wrappers. OperationB and FiscalYearB are read, and the
        /// list, the selected end month and the visibility are written through their Value
        /// properties.
        /// </summary>
        public void Do(IBoundCollection<ClientOperationEndMonth> ClientOperationEndMonthsB, IBoundProperty<ClientOperation> OperationB, IBoundProperty<ClientFiscalYear> FiscalYearB, IBoundProperty<Visibility> EndMonthVisibilityB, IBoundProperty<ClientOperationEndMonth> EndMonthB)
        {

            //Fill combo box
            ClientOperationEndMonthsB.Value.Clear();

            if (OperationB.Value != null && FiscalYearB.Value != null)
            {
                using (var dbContext = configurator.Resolve<IBureauDbContext>())
                {
                    // Only the plain Operation subtype is matched. If no such row exists, the list
                    // stays empty and the selection and visibility are left untouched.
                    var operation = (from x in dbContext.OperationBases.OfType<Operation>()
                                     where x.Id == OperationB.Value.Id
                                     select x).FirstOrDefault();
                    if (operation != null)
                    {
                        // In the template branch EndMonthB is not assigned, so the previous
                        // selection is left as it was.
                        if (operation.IsTemplate)
                        {
                            // Check how many years this operation have
                            var operations = (from x in operation.ChildOperations
                                              orderby x.EndMonth
                                              select x).ToList();
                            // A template with no children leaves the list empty and the visibility
                            // unchanged, because visibility is only set inside this loop.
                            foreach (var op in operations)
                            {
                                var clientOperationEndMonth = new ClientOperationEndMonth();
                                // The child's end month becomes the entry's Id. For example,
                                // children with EndMonth 12 and 6 appear in the order 6, 12, with
                                // Ids 6 and 12.
                                clientOperationEndMonth.Id = op.EndMonth;

                                // The label uses each child's own FiscalYear, not the fiscal year
                                // the caller passed in.
                                clientOperationEndMonth.Name = op.GetName(op.FiscalYear);
                                ClientOperationEndMonthsB.Value.Add(clientOperationEndMonth);
                                EndMonthVisibilityB.Value = Visibility.Visible;
                            }
                        }
                        else
                        {
                            var clientOperationEndMonth = new ClientOperationEndMonth();
                            clientOperationEndMonth.Id = null;
                            clientOperationEndMonth.Name = ResourcesBureauBase.Full_Year;
                            ClientOperationEndMonthsB.Value.Add(clientOperationEndMonth);
                            // Index 0 is this entry, because the list was cleared above and only
                            // one item was added.
                            EndMonthB.Value = ClientOperationEndMonthsB.Value[0];
                            EndMonthVisibilityB.Value = Visibility.Collapsed;
                        }
                    }
                }
            }
            else
            {
                // Same full-year fallback as for a non-template operation, used when no operation
                // or fiscal year is chosen; no database access happens.
                var clientOperationEndMonth = new ClientOperationEndMonth();
                clientOperationEndMonth.Id = null;
                clientOperationEndMonth.Name = ResourcesBureauBase.Full_Year;
                ClientOperationEndMonthsB.Value.Add(clientOperationEndMonth);
                EndMonthB.Value = ClientOperationEndMonthsB.Value[0];
                EndMonthVisibilityB.Value = Visibility.Collapsed;
            }
        }
    }
}
