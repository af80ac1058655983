/*
 * Builds IListInfo objects from a list view row or from an open-list event. Both overloads pass
 * their fields to the five-argument overload, which resolves a new instance from the setup
 * configurator and fills it through Init.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Events.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services.Impl
{
	internal class ListInfoConverter : IListInfoConverter
	{
		private readonly ISetupConfigurator configurator;

		public ListInfoConverter(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		public IListInfo GetListInfo(ListView listView)
		{
			return GetListInfo(listView.Id, listView.Name, listView.Definition, listView.SubType, listView.IsImmutable);
		}

		public IListInfo GetListInfo(int listId, string listName, string listDefinition, byte? subType, bool isImmutable)
		{
			// If the configurator returns an instance that was already initialised, ListInfo's
			// write-once Init keeps its earlier values.
			IListInfo retVal = this.configurator.Resolve<IListInfo>();
			retVal.Init(listId, listName, listDefinition, subType, isImmutable);
			return retVal;
		}

		public IListInfo GetListInfo(OpenListRequestedEventArgs e)
		{
			return GetListInfo(e.ListId, e.ListName, e.ListDefinition, e.SubType, e.IsImmutable);
		}
	}
}
