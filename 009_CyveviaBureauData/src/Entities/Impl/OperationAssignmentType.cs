/*
 * Holds a reference record made of an integer key, a name and a concurrency byte array. Each
 * assignment raises a property-changed notification through the base class, even when the value
 * has not changed.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OperationAssignmentType : BusinessObjectBase, IBasicReferenceType
    {
        private int _id;
        private string _name;
        private Byte[] _concurrencyTracking;

        public int Id
        {
            get { return _id; }
            set {
                _id = value;
                RaisePropertyChanged(()=>Id);
            }
        }

        public string Name
        {
            get { return _name; }
            set {
                _name = value;
                RaisePropertyChanged(()=>Name);
            }
        }

        public Byte[] ConcurrencyTracking
        {
            // Reading is limited to this assembly, while writing stays public.
            internal get { return _concurrencyTracking; }
            set { 
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        }



    }
}
