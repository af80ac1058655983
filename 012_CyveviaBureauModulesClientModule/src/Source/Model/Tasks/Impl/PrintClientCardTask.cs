/*
 * Prints a client card. Do resolves a print view model, loads the person into it, and builds the
 * Denmark or general view around it. It then hands that view's FlowDocument to the print document
 * task.
 */
using Microsoft.Practices.Unity;

using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.DbFacades.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Views;
using Cyvevia.Base.Services;

using Microsoft.Win32;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
	public class PrintClientCardTask : IPrintClientCardTask
	{
		private readonly ISetupConfigurator configurator;

		/// <summary>
		/// Resolved once in the constructor and reused by each Do call.
		/// </summary>
		private readonly IPrintDocumentTask printDocumentTask;

		/// <summary>
		/// Ctr
		/// </summary>
		/// <param name="configurator"></param>
		public PrintClientCardTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			printDocumentTask = configurator.Resolve<IPrintDocumentTask>();
		}

		/// <summary>
		/// Do the task
		/// </summary>
		/// <param name="person"></param>
		public void Do(Person person)
		{
			// Resolved again on each Do call and filled with the given person before any view
			// binds to it.
			IPrintClientCardVM vm = configurator.Resolve<IPrintClientCardVM>();
			vm.SetData(person);

			System.Windows.Documents.FlowDocument flowDocument = null;
			// The culture only decides which view class is built; both take the same view model
			// and expose flowDocument.
			if (ThreadCurrentCulturesHelper.IsDenmark)
			{
				var view = new PrintClientCardView_DK();
				view.DataContext = vm;
				flowDocument = view.flowDocument;
			}
			else
			{
				var view = new PrintClientCardView();
				view.DataContext = vm;
				flowDocument = view.flowDocument;
			}

			// Skriv FlowDocument
			printDocumentTask.Do(flowDocument, true);
		}
	}
}
