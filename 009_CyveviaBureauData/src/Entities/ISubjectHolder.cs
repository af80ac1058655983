/*
 * Contract for an object that holds a settable Person as its Subject and raises property change
 * notifications.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Entities
{
    public interface ISubjectHolder : System.ComponentModel.INotifyPropertyChanged
    {
        Person Subject
        {
            get;
            set;
        }
    }
}
