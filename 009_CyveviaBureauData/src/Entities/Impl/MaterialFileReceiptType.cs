/*
 * Describes a kind of receipt by id and name, and implements IBasicReferenceType. The
 * MaterialFileReceipt records of that kind are listed through a collection created empty in the
 * constructor, so it is never null on a new instance. Both setters raise a change notification on
 * every assignment, with no equality check.
 */
using Cyvevia.Base.Services.Impl;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Resources;


namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class MaterialFileReceiptType : BusinessObjectBase, IBasicReferenceType
    {
        #region constructor

        public MaterialFileReceiptType()
        {
            MaterialFileReceipt = new ObservableCollection<MaterialFileReceipt>();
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

        public virtual ObservableCollection<MaterialFileReceipt> MaterialFileReceipt { get; set; }
        #endregion
    }
}
