/*
 * Holds one receipt record: an id, a comment, a receipt type key and a receipt number. It also
 * navigates to its receipt type and to two separate collections of MaterialFile entities. Every
 * scalar setter stores the value and then raises a change notification for that property. It does
 * not compare old and new values first, so listeners are told on each assignment even when nothing
 * changed.
 */
using Cyvevia.Base.Services.Impl;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Resources;


namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class MaterialFileReceipt : BusinessObjectBase
    {
        #region constructor

        public MaterialFileReceipt()
        {
            // Both collections are created empty so code can add to them before anything is
            // loaded. MaterialFile1 is a second, independent collection of the same element type.
            MaterialFile = new ObservableCollection<MaterialFile>();
            MaterialFile1 = new ObservableCollection<MaterialFile>();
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

        private string _comment;
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                RaisePropertyChanged(() => Comment);
            }
        }

        private int _receiptTypeFk;
        public int ReceiptTypeFk
        {
            get { return _receiptTypeFk; }
            set
            {
                _receiptTypeFk = value;
                RaisePropertyChanged(() => ReceiptTypeFk);
            }
        }

        private int _receiptId;
        public int ReceiptId
        {
            get { return _receiptId; }
            set
            {
                _receiptId = value;
                RaisePropertyChanged(() => ReceiptId);
            }
        }

        public virtual ObservableCollection<MaterialFile> MaterialFile { get; set; }
        public virtual ObservableCollection<MaterialFile> MaterialFile1 { get; set; }
        public virtual MaterialFileReceiptType MaterialFileReceiptType { get; set; }

        #endregion
    }
}
