/*
 * Contract for a person multi-selection dialog that takes the current person ids, a header, a
 * title and a search type, and returns the added ids through an out list.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Controls.Common.Common;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.Model.Tasks
{
    public interface IShowPersonMultiSelectionDialog
    {
        bool Do(List<int> selectedPersons, 
	    out List<int> addedPersons, 
	    string headerText, 
	    string dialogTitle,
            SearchTypes searchType);
    }
}
