/*
 * Abstract view model for a tab that shows one person. Setting Subject runs the overridable
 * OnSubjectChanging and OnSubjectChanged hooks around the assignment while a wait cursor is
 * tracked. AfterSave is an empty hook that subclasses may override.
 */
using System;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
    /// <summary>
    /// Basklass för flikvisningarna för enskilda (under-)objekt, ex. Person/Referens/Autogirokopia osv.
    /// </summary>
    public abstract class InnerTabTabBaseVM : ViewModelBase, ITabSave
    {
        #region Model

        private Person subject;

        /// <summary>
        /// Detta är objektet som visningen gäller, eg. personen/revisionen osv...
        /// </summary>
        public Person Subject
        {
            get
            {
                return subject;
            }
            set
            {
                // OnSubjectChanging runs while Subject still returns the old person, and
                // OnSubjectChanged runs after the change notification. The setter runs even when
                // the same person is assigned again.
                var cursor = WaitCursor.Instance;
                var guid = cursor.StartTracking();
                WaitCursorGuid = guid;
                OnSubjectChanging(value);
                subject = value;
                RaisePropertyChanged("Subject");
                OnSubjectChanged();
                cursor.Finished(guid);
            }
        }

        /// <summary>
        /// Holds the guid of the latest Subject change's wait-cursor tracking and keeps that value
        /// after Finished.
        /// </summary>
        public Guid WaitCursorGuid { get; set; }
        #endregion

        #region Handlers

        protected virtual void OnSubjectChanged()
        {}

        protected virtual void OnSubjectChanging(Person newValue)
        {}

        #endregion

        #region Virtual Members

        public virtual void AfterSave()
        {}

        #endregion
    }
}
