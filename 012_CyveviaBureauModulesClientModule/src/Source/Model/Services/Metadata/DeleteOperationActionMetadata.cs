using System.Windows;
using Studio.Core.Wpf.Extensions;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Mef.Modularity;
using Cyvevia.Bureau.Base.Security;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Security;
using Cyvevia.Bureau.Base.Content;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Content.Model;
using Cyvevia.Bureau.Modules.ClientModule.Model;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Data;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.DTO;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	/// <summary>
	/// Holds one name only; the same "Operations" string also appears in
	/// MoveOperationActionMetadata, and each class must follow its own type if the two drift apart.
	/// </summary>
	public static class DeleteOperationActionMetadata
	{
		public const string Operations = "Operations";
		public static PropertyPath OperationsPath { get { return new PropertyPath( Operations); } }
	}
}
