/*
 * Two Do overloads for a client: with an admin email id it returns an observable contact list,
 * without it a plain email-selection list.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetContactPersonTask
    {
        ObservableCollection<SlimContactPerson> Do(Person client, string adminEmailId);
        List<SlimPersonSelectEmail> Do(Person client);
    }

}
