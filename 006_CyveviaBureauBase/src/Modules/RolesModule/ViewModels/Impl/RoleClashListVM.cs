using System;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Dialog with only an OK action that lists the date clashes the rule engine found, earliest
    /// clash first.
    /// </summary>
    public class RoleClashListVM : IRoleClashListVM
    {
        private IOrderedEnumerable<DateClashItemData> clashes;

        public RoleClashListVM(ISetupConfigurator configurator)
        {
            OkCommand = configurator.CreateCommand(CloseDialogExecute, () => true);
        }

        public IOrderedEnumerable<DateClashItemData> Clashes
        {
            get { return clashes; }
            set { clashes = value; }
        }

        /// <summary>
        /// Every clash as text, one clash per paragraph, in the order of Clashes.
        /// </summary>
        public string ClashString
        {
            get
            {
                if (clashes == null) return string.Empty;
                return string.Join(Environment.NewLine + Environment.NewLine, clashes.Select(x => x.ToString()));
            }
        }

        /// <summary>
        /// Takes the clashes of the engine's last ValidateRules run, ordered by the start of the
        /// earlier role and then of the later one.
        /// </summary>
        public void BuildClashList(IOfficialTypeRuleEngine ruleEngine)
        {
            Clashes = ruleEngine.AllDateClashes.ToList()
                .OrderBy(x => x.FirstItem.FromDate)
                .ThenBy(x => x.SecondItem.FromDate);
        }

        public ICommand OkCommand { get; set; }

        private void CloseDialogExecute()
        {
            ReturnedOnClose = true;
            CloseMe();
        }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private void CloseMe()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
