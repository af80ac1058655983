/*
 * Represents a checkpoint attached to an operation, shown as an item in an operation list. It
 * inherits the shared dates, closing and commenting state from OperationBase. It implements
 * IOperationListItem as a leaf whose name and order come from its CheckPointType. New instances
 * start active. Its own data is two foreign keys and the active flag, and each setter stores the
 * field and then calls RaisePropertyChanged.
 */
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class CheckPoint : OperationBase, IOperationListItem
    {
        #region Constructor
        public CheckPoint()
        {
            IsActive = true;
        }
        #endregion

        #region IOperationListItem

        public bool IsTemplate { get { return false; } }

        public bool HasChildren { get { return false; } }

        /// <summary>
        /// Reads through the navigation property, so CheckPointType must be set before Order or
        /// GetName is used; if it is null, the read throws NullReferenceException.
        /// </summary>
        public int Order { get { return CheckPointType.Order; } }

        /// <summary>
        /// The fiscalYear argument is ignored, so the name is the same for every year.
        /// </summary>
        public string GetName(FiscalYear fiscalYear)
        {
            return CheckPointType.Name;
        }

        public OperationBase GetAsObject()
        {
            return this;
        }

        /// <summary>
        /// Returns null rather than an empty collection, which matches HasChildren being false;
        /// callers walking the tree must check for null.
        /// </summary>
        public ICollection<IOperationListItem> GetChildItemsTree()
        {
            return null;
        }

        /// <summary>
        /// Always empty here, even though CheckPointType carries its own GuidIdentifier.
        /// </summary>
        public string GuidIdentifier { get { return string.Empty; } }

        public bool IsDeletedOperation { get { return false; } }

        #endregion

        #region Public Properties
        private int _checkPointTypeFk;
        public int CheckPointTypeFk
        {
            get { return _checkPointTypeFk; }
            set
            {
                _checkPointTypeFk = value;
                RaisePropertyChanged(() => this.CheckPointTypeFk);
            }
        }
        private int _operationFk;
        public int OperationFk
        {
            get { return _operationFk; }
            set
            {
                _operationFk = value;
                RaisePropertyChanged(() => this.OperationFk);
            }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                RaisePropertyChanged(() => this.IsActive);
            }
        }
        #endregion

        #region Navigation Properties
        public virtual CheckPointType CheckPointType { get; set; }
        public virtual Operation Operation { get; set; }
        #endregion
    }
}
