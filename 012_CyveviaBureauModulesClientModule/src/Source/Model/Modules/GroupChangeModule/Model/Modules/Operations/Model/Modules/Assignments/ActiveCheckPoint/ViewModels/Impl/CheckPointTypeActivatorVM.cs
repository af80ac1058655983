/*
 * Holds one row of a check-point activation tree: bound display text, a flag telling a check-point
 * row from a grouping row, a process flag and a child list, plus plain keys for the operation
 * type, end month, check-point type and period type. The constructor creates every bound property
 * through the configurator and gives ChildrenB an empty list, so callers can add children right
 * away.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels.Impl
{
    public class CheckPointTypeActivatorVM: ICheckPointTypeActivatorVM
    {
        private readonly ISetupConfigurator configurator;

        public CheckPointTypeActivatorVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            DisplayTextB = configurator.Create<string>();
            IsCheckPointB = configurator.Create<bool>();
            ProcessB = configurator.Create<bool>();
            ChildrenB = configurator.Create<List<ICheckPointTypeActivatorVM>>();
            // ActiveCheckPointTaskVM adds monthly child rows to this list without creating it
            // first, so it must be non-null from construction.
            ChildrenB.Value = new List<ICheckPointTypeActivatorVM>();
        }

        public IBoundProperty<bool> IsCheckPointB { get; set; }

        public IBoundProperty<string> DisplayTextB { get; set; }

        private bool isSelected;
        public IBoundProperty<bool> ProcessB { get; set; }
        public IBoundProperty<List<ICheckPointTypeActivatorVM>> ChildrenB { get; set; }

        private int operationTypeId;

        public int OperationTypeId
        {
            get { return operationTypeId; }
            set { operationTypeId = value; }
        }

        /// <summary>
        /// Left null for rows with no month bound; otherwise a month number from 1 to 12.
        /// </summary>
        private int? endMonth;

        public int? EndMonth
        {
            get { return endMonth; }
            set { endMonth = value; }
        }

        /// <summary>
        /// Grouping rows built per month never set this, so it stays null on them.
        /// </summary>
        private int? checkPointTypeFk;

        public int? CheckPointTypeFk
        {
            get { return checkPointTypeFk; }
            set { checkPointTypeFk = value; }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        private int operationPeriodTypeFk;

        public int OperationPeriodTypeFk
        {
            get { return operationPeriodTypeFk; }
            set { operationPeriodTypeFk = value; }
        }
    }
}
