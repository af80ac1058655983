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
	/// Names for one fiscal-year change item, which keeps the original year beside its new dates.
	/// </summary>
	public static class FiscalYearItemMetadata
	{
		/// <summary>
		/// OriginalFiscalYear is kept apart from NewStartDate and NewEndDate so old and new values
		/// can be compared; keep all three strings in step with the item's properties.
		/// </summary>
		public const string OriginalFiscalYear = "OriginalFiscalYear";
		public static PropertyPath OriginalFiscalYearPath { get { return new PropertyPath( OriginalFiscalYear); } }
		public const string NewStartDate = "NewStartDate";
		public static PropertyPath NewStartDatePath { get { return new PropertyPath( NewStartDate); } }
		public const string NewEndDate = "NewEndDate";
		public static PropertyPath NewEndDatePath { get { return new PropertyPath( NewEndDate); } }
	}
}
