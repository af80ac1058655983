/*
 * Holds a region's id, name and the offices in it. Each scalar setter writes its field and then
 * calls RaisePropertyChanged, and the constructor gives every new region an empty offices
 * collection.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A region that offices belong to.
    /// </summary>
    public class Region : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;

        public Region()
        {
            // Starting non-null lets callers add offices at once without a null check.
            Offices = new ObservableCollection<Office>();
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public virtual ObservableCollection<Office> Offices { get; set; }
    }
}
