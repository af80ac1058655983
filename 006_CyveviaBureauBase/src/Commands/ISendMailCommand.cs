/*
 * Defines a mail-sending command: beyond ICommand it adds a send call taking a person id,
 * candidate recipients, a sender id, documents and a document facade, and a CanExecute overload
 * over address ids.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;

namespace Cyvevia.Bureau.Base.Commands
{
    public interface ISendMailCommand : ICommand
    {
        void SendEmailFromClientExecute(int personId, List<SlimPersonSelectEmail> persons, string adminEmailId, List<Document> documents, IDocumentFacade documentFacade);
        bool CanExecute(List<string> emailIds, string adminEmailId);
    }
}
