using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities.Impl
{
    /// <summary>
    ///     Model of menu item
    /// </summary>
    class AppMenuItem : EntryPoint, IAppMenuItem
    {
        /// <summary>
        ///     Unity container
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="unityContainer"> Unity container </param>
        public AppMenuItem(IUnityContainer unityContainer)
        {
            // The container is kept so the content window manager is resolved only when the
            // command runs.
            container = unityContainer;

            SubMenu = new ObservableCollection<IAppMenuItem>();
            // The first Add turns this item into a branch node. See SubMenuCollectionChanged.
            SubMenu.CollectionChanged += SubMenuCollectionChanged;

            FunctionCommand = new DelegateCommand(FunctionCommandInternal);
        }

        /// <summary>
        ///     Internal function command
        /// </summary>
        private void FunctionCommandInternal()
        {
            // With no function set, the command does nothing. This is always the case once the
            // item has children.
            if (Function == null)
            {
                return;
            }

            var objToRender = Function.Invoke();
            // A null result leaves the displayed content unchanged.
            if (objToRender == null)
            {
                return;
            }

            container.Resolve<ApplicationWindowMgr.IApplicationWindowMgr>().ContentOverride(objToRender);
        }

        /// <summary>
        ///     Sub menu collection changed
        /// </summary>
        /// <param name="sender"> MenuItem sub menu </param>
        /// <param name="e"> Notify collection changed event arguments </param>
        private void SubMenuCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add reacts. Removing every child later does not bring back Function or
            // FunctionCommand.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                Function = null;
                FunctionCommand = null;

                // Unsubscribing makes this conversion run once, on the first added child.
                SubMenu.CollectionChanged -= SubMenuCollectionChanged;
            }
        }

        #region IAppMenuItem Members

        /// <summary>
        ///     ToolTip displayed for entry point / menu
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>
        ///     Function command
        /// </summary>
        public ICommand FunctionCommand { get; private set; }

        /// <summary>
        ///     Sub menu
        /// </summary>
        public ObservableCollection<IAppMenuItem> SubMenu { get; private set; }

        /// <summary>
        ///     Title color
        /// </summary>
        public Brush Color { get; set; }

        #endregion
    }
}
