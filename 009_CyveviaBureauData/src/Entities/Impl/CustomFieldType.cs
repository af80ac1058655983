/*
 * A reference-type entity naming a kind of custom field, with an Id, a Name and a concurrency
 * token, each of which raises a change notification when set.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    [DataContract(IsReference = true)]
    public class CustomFieldType : BusinessObjectBase, IBasicReferenceType
    {
        /// <summary>
        /// The two constants describe the same date layout, a four-digit year followed by a
        /// two-digit month and day with no separators. One is a .NET format string, and the other
        /// is the SQL Server CONVERT style number for that layout.
        /// </summary>
        public const String DateValueFormat = "yyyyMMdd";
        public const int DateSqlConvertStyle = 112;
        private int _id;
        private string _name;
        private byte[] _concurrencyTracking;

        #region IBasicReferenceType Members

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        [DataMember]
        public byte[] ConcurrencyTracking
        {
            internal get { return _concurrencyTracking; }
            set
            {
                _concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
            }
        } 

        #endregion          
    }
}
