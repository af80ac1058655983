using System;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The document search of the menu pane: the documents whose name or description holds the
    /// text, within the clients the system filter shows (the document search service decides);
    /// opening one opens its file.
    /// </summary>
    public class DocumentSearchVM : SearchVM<Document>
    {
        public DocumentSearchVM(Func<string, IQueryable<Document>> search, Action<Document> open) : base(search)
        {
            OpenCommand = new DelegateCommand<Document>(open, document => document != null);
        }

        public ICommand OpenCommand { get; private set; }
    }
}
