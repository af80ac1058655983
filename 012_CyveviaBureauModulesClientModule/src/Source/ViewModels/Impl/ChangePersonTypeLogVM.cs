using System;
using System.Windows.Documents;
using System.Windows.Input;
using log4net;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The log shown after a person type change: the change's own view model draws what was done,
    /// now that its OK has been given. Only OK closes it.
    /// </summary>
    public class ChangePersonTypeLogVM : IChangePersonTypeLogVM
    {
        public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator configurator;
        private FlowDocument flowDocumentObject;
        private IChangePersonTypeVM changePersonTypeVM;

        public ChangePersonTypeLogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
        }

        /// <summary>
        /// The change whose outcome is shown.
        /// </summary>
        public void Init(IChangePersonTypeVM changePersonTypeVM)
        {
            this.changePersonTypeVM = changePersonTypeVM;
        }

        public FlowDocument FlowDocumentObject
        {
            get { return flowDocumentObject; }
            set { flowDocumentObject = value; }
        }

        /// <summary>
        /// Draws the change's messages, in the wording of a change that has been carried out.
        /// </summary>
        public void GenerateParagraphs(FlowDocument flowDocument)
        {
            changePersonTypeVM.GenerateParagraphs(flowDocument);
        }

        public ICommand OkCommand { get; set; }

        public bool OkClicked { get; set; }

        private bool OKCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            OkClicked = true;
            CloseWindow();
        }

        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }

        #region ICanRequestClose

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        #endregion
    }
}
