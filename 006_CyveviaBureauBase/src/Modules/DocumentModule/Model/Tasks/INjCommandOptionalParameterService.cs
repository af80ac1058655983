/*
 * Contract that lists parameter strings and substitutes custom strings in text for a given Person.
 */
using System.Collections.ObjectModel;

using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
	public interface INjCommandOptionalParameterService
	{
		ObservableCollection<string> GetParameters();
		string ReplaceCustomStrings(string customString, Person person);
	}
}
