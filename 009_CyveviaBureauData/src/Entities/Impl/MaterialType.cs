/*
 * Names a material category with an id, a name, a culture name and a byte-array concurrency value.
 * It links to its MaterialFile entities through a collection created empty in the constructor.
 * Each setter assigns and then raises a change notification without comparing the old and new
 * values.
 */
using Cyvevia.Base.Services.Impl;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Resources;


namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class MaterialType : BusinessObjectBase, IBasicReferenceTypeWithCultureName
    {
        #region constructor

        public MaterialType()
        {
            MaterialFile = new ObservableCollection<MaterialFile>();
        }
        #endregion

        #region props
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        private byte[] _concurrencyTracking;
        public byte[] ConcurrencyTracking
        {
            // The getter is internal, so code outside this assembly can assign the value but
            // cannot read it back. The public setter still notifies listeners on each assignment.
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(()=>ConcurrencyTracking);
            }
        }

        private string _cultureName;
        public string CultureName
        {
            get { return _cultureName; }
            set
            {
                _cultureName = value;
                RaisePropertyChanged(() => CultureName);
            }
        }

        public virtual ObservableCollection<MaterialFile> MaterialFile { get; set; }
        #endregion
    }
}
