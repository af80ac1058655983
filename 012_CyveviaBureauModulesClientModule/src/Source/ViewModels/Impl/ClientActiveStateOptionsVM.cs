/*
 * Dialog view model that holds one date and an OK command. The command's only effect is to raise
 * CloseRequest, so the hosting dialog can close while ActiveStateChangeDate keeps whatever value
 * was bound to it.
 */
using System;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    public class ClientActiveStateOptionsVM : IClientActiveStateOptionsVM
    {
        #region Properties

        public DateTime ActiveStateChangeDate { get; set; }

        #endregion

        #region Constructor

        public ClientActiveStateOptionsVM(ISetupConfigurator configurator)
        {
            // DateTime.Now is local time and includes the time of day, not only the date.
            ActiveStateChangeDate = DateTime.Now;
            // The can-execute delegate always returns true, so OK is never disabled. CloseRequest
            // is null-checked because it may have no subscribers.
            OkCommand = configurator.CreateCommand(() =>
            {
                CloseRequest?.Invoke(this, new EventArgs());
            }, () => true);
        }

        #endregion

        #region Implementation of IOkCommand

        public ICommand OkCommand { get; set; }

        #endregion

        #region Implementation of ICanRequestClose

        /// <summary>
        ///     Fires when a window requests to be closed.
        /// </summary>
        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        #endregion
    }
}
