/*
 * Contract for moving or copying Communication entities under an admin id. Both methods take a
 * dialog title and return a bool, but only CopyCommuncation receives an IBureauDbContext from the
 * caller.
 */
using System.Data.Entity;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks
{
    public interface ICopyOrMoveCommunicationTask
    {
        bool MoveCommuncation(string dialogTitle, IEnumerable<Communication> communications, int adminId);
        bool CopyCommuncation(IBureauDbContext context, string dialogTitle, IEnumerable<Communication> selectedCommunications, int adminId);
    }
}
