/*
 * Holds one record of when an administrator last ran a list view, linking an administrator, a list
 * view and a list view type by integer keys plus a timestamp. Each scalar setter stores its value
 * and then calls RaisePropertyChanged with an expression selecting that property, with no check
 * for an unchanged value.
 */
using Cyvevia.Bureau.Data.Enums;
using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class LastListViewRun : BusinessObjectBase
    {
        #region Private variables
        
        private int _id;
        private int _administratorFk;
        private int _listViewFk;
        private int _listViewTypeFk;
        private DateTime _lastRunOn;
        
        #endregion

        /// <summary>
        /// Computed on every read and never stored: the int is narrowed to byte before the enum
        /// cast, so in the default unchecked context 258 becomes 2. Setting ListViewTypeFk raises
        /// only ListViewTypeFk, not this property.
        /// </summary>
        public ListViewTypeEnum ListViewType => (ListViewTypeEnum)(byte)ListViewTypeFk;

        public int Id
        {
        	get { return _id; }
        	set
        	{
        		_id = value;
                RaisePropertyChanged(() => Id);
        	}
        }

        public int AdministratorFk
        {
        	get { return _administratorFk; }
        	set
        	{
        		_administratorFk = value;
                RaisePropertyChanged(() => AdministratorFk);
        	}
        }

        public int ListViewFk
        {
        	get { return _listViewFk; }
        	set
        	{
        		_listViewFk = value;
                RaisePropertyChanged(() => ListViewFk);
        	}
        }

        public int ListViewTypeFk
        {
        	get { return _listViewTypeFk; }
        	set
        	{
        		_listViewTypeFk = value;
                RaisePropertyChanged(() => ListViewTypeFk);
        	}
        }

        public DateTime LastRunOn
        {
        	get { return _lastRunOn; }
        	set
        	{
        		_lastRunOn = value;
                RaisePropertyChanged(() => LastRunOn);
        	}
        }

        #region Navigation Properties
        public virtual ListView ListView { get; set; }
		public virtual Person Administrator { get; set; }
		#endregion
    }
}
