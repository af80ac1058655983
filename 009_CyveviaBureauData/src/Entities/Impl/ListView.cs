/*
 * Models a list view node that sits in a tree through Parent and Children, carrying a name, a
 * definition string, type bytes, and folder and immutability flags. The constructor gives every
 * instance empty Children and LastListViewRun collections, and AllChildren walks Children
 * recursively to flatten the subtree. Scalar setters store and then call RaisePropertyChanged.
 * ParentFk and Parent, and PersonFk and Person, are separate storage that this class does not keep
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class ListView : BusinessObjectBase
    {
        #region Private variables
        
        private int _id;
        private int? _parentFk;
        private string _name;
        private int? _personFk;
        private string _definition;
        private byte? _type;
        private bool _isFolder;
        private byte? _subType;
        private bool _isImmutable;

        #endregion
        
        /// <summary>
        /// Starting both collections empty lets AllChildren and callers enumerate them on a new
        /// instance without a null check; assigning null later through the public setters would
        /// undo that.
        /// </summary>
        public ListView()
        {
            Children = new ObservableCollection<ListView>();
            LastListViewRun = new ObservableCollection<LastListViewRun>();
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

        public int? ParentFk
        {
        	get { return _parentFk; }
        	set
        	{
        		_parentFk = value;
                RaisePropertyChanged(() => ParentFk);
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

        public int? PersonFk
        {
        	get { return _personFk; }
        	set
        	{
        		_personFk = value;
                RaisePropertyChanged(() => PersonFk);
        	}
        }

        public string Definition
        {
        	get { return _definition; }
        	set
        	{
        		_definition = value;
                RaisePropertyChanged(() => Definition);
        	}
        }

        public byte? Type
        {
        	get { return _type; }
        	set
        	{
        		_type = value;
                RaisePropertyChanged(() => Type);
        	}
        }

        public bool IsFolder
        {
        	get { return _isFolder; }
        	set
        	{
        		_isFolder = value;
                RaisePropertyChanged(() => IsFolder);
        	}
        }

        public byte? SubType
        {
        	get { return _subType; }
        	set
        	{
        		_subType = value;
                RaisePropertyChanged(() => SubType);
        	}
        }

        /// <summary>
        /// Builds a fresh list on every read: first the direct children, then each child's own
        /// AllChildren in turn. So A with children B and C, where B has D and C has E, yields B, C,
        /// D, E. The tree must be acyclic and every reached node must have non-null Children, or
        /// the recursion never ends or throws.
        /// </summary>
        public IEnumerable<ListView> AllChildren
        {
            get
            {
                var tmp = new List<ListView>();
                tmp.AddRange(Children);
                tmp.AddRange(Children.SelectMany(x => x.AllChildren));
                return tmp;
            }
        }

        public bool IsImmutable
        {
        	get { return _isImmutable; }
        	set
        	{
        		_isImmutable = value;
                RaisePropertyChanged(() => IsImmutable);
        	}
        }


        public virtual ObservableCollection<ListView> Children { get; set; }

		public virtual ListView Parent { get; set; }

		public virtual Person Person { get; set; }

		public virtual ObservableCollection<LastListViewRun> LastListViewRun { get; set; }
    }
}
