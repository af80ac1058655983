/*
 * Contract with two Do overloads: one for a document list, one for plain text.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
	public interface ICopyToClipboardTask
	{
		void Do(List<Document> selectedDocument);
		void Do(string stringToCopy);
	}
}
