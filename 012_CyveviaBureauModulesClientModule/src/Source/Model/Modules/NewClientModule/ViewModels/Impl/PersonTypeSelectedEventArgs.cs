using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl
{
    /// <summary>
    /// The person type chosen for a new client, and the template to apply to it, if one was chosen.
    /// </summary>
    public class PersonTypeSelectedEventArgs : EventArgs
    {
        public PersonTypeSelectedEventArgs(int personTypeId, PersonTemplate personTemplate)
        {
            PersonTypeId = personTypeId;
            PersonTemplate = personTemplate;
        }

        public int PersonTypeId { get; private set; }

        public PersonTemplate PersonTemplate { get; private set; }
    }
}
