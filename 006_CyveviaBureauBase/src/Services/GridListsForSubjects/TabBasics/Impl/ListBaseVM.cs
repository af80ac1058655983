/*
 * Abstract view model for a list that shows its items as tabs. The constructor wraps the abstract
 * close, open and refresh methods in wait-cursor commands from the configurator, and subclasses
 * supply what each method does.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
    /// <summary>
    /// View model för lista som visar sina objekt som flikar :)
    /// </summary>
    public abstract class ListBaseVM : ViewModelBase, ICurrentlyShowingAware
    {
        #region Constructor

        public ListBaseVM(ISetupConfigurator configurator)
        {
            // The abstract methods are not called during construction, only when the matching
            // command executes.
            CloseCurrentTabCmd = configurator.CreateWaitCursorCommand(CloseCurrentTab);
            OpenSubjectAsTabCmd = configurator.CreateWaitCursorCommand(OpenSubjectAsTab);
            RefreshTabCmd = configurator.CreateWaitCursorCommand(RefreshTab);
        }

        #endregion

        #region Commands

        public ICommand CloseCurrentTabCmd { get; set; }

        public ICommand OpenSubjectAsTabCmd { get; set; }

        public ICommand RefreshTabCmd { get; set; }

        #endregion

        #region ICurrentlyShowingAware members

        /// <summary>
        /// The base class only stores the value; subclasses may override it.
        /// </summary>
        public virtual bool IsCurrentlyShowing { get; set; }

        #endregion

        #region Abstract Members

        protected abstract void CloseCurrentTab();

        protected abstract void OpenSubjectAsTab();

        protected abstract void RefreshTab();

        #endregion
    }
}
