/*
 * A reference row for a tax period, with a name, period text, a description and the people who
 * have that period. The constructor starts that collection empty, and the setters notify after
 * writing their field.
 */
using System;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Tax period of a client; the ids follow TaxPeriodTypeEnum.
    /// </summary>
    public class TaxPeriodType : BusinessObjectBase
    {
        /// <summary>
        /// Unlike the respite reference rows, this class has no ConcurrencyTracking property.
        /// </summary>
        private int _id;
        private string _name;
        /// <summary>
        /// Period is text, not a date range; nothing here parses it.
        /// </summary>
        private string _period;
        private string _description;

        public TaxPeriodType()
        {
            // An empty collection rather than null lets a new instance list or add people straight
            // away.
            Person = new ObservableCollection<Person>();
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

        public string Period
        {
            get { return _period; }
            set
            {
                _period = value;
                RaisePropertyChanged(() => Period);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        public virtual ObservableCollection<Person> Person { get; set; }
    }
}
