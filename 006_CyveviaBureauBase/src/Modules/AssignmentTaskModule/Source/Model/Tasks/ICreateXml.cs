/*
 * Contract for building an XML document from a contact person, bureau information, the accepted
 * client rows and the logged-in administrator.
 */
using System.Collections.Generic;
using System.Xml;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks
{
    #region ICreateXml
    public interface ICreateXml
    {
        /// <summary>
        /// The first parameter is a Person object even though its name ends in Id.
        /// </summary>
        XmlDocument Do(Person contactPersonId, BureauInformation bureauInformation,
            List<IClientAssignmentTaskListRowVM> listOfOkClients, Person loggedInAdmin);
    }
    #endregion //ICreateXml
}
