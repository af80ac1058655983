using System;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Client.Controls
{
    /// <summary>
    /// The document search of the menu pane: the documents whose name or description holds the
    /// text, within the clients the system filter shows (the document search service decides).
    /// </summary>
    public class DocumentSearchVM : SearchVM<Document>
    {
        public DocumentSearchVM(Func<string, IQueryable<Document>> search) : base(search)
        {
        }
    }
}
