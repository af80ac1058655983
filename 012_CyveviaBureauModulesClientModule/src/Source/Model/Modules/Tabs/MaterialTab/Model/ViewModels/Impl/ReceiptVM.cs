/*
 * Holds the display fields of one material receipt as bound properties built by the setup
 * configurator, plus a plain list of material file names. The constructor starts both name fields
 * as empty strings, the date text as the localized not-set text and the return flag as false. The
 * two header-data properties and the comment are created with no explicit value.
 */
#region References
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using System.Collections.Generic;
#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl
{
	#region ReceiptVM

	public class ReceiptVM : IReceiptVM
	{
		#region Constructor

		public ReceiptVM(ISetupConfigurator configurator)
		{
			ReceiptAdminNameB = configurator.Create("");
			ReceiptExternalNameB = configurator.Create("");
			// Shown until a real date string is assigned.
			DateStringB = configurator.Create(ResourcesClientModule.Not_Set);
			MaterialFileNames = new List<string>();
			IsReturnReceiptB = configurator.Create(false);
			ReceiptExternalDataB = configurator.Create<IReceiptHeaderDataVM>();
			ReceiptBureauDataB = configurator.Create<IReceiptHeaderDataVM>();
			CommentB = configurator.Create<string>();
		}

		#endregion

		#region IReceiptVM Members

		public IBoundProperty<IReceiptHeaderDataVM> ReceiptBureauDataB { get; set; }

		public IBoundProperty<string> ReceiptExternalNameB { get; set; }

		public IBoundProperty<IReceiptHeaderDataVM> ReceiptExternalDataB { get; set; }

		public IBoundProperty<string> DateStringB { get; set; }

		public IBoundProperty<bool> IsReturnReceiptB { get; set; }

		public IBoundProperty<string> CommentB { get; set; }

		public IBoundProperty<string> ReceiptAdminNameB { get; set; }

		/// <summary>
		/// A plain List, not a bound collection built by the configurator.
		/// </summary>
		public List<string> MaterialFileNames { get; set; }

		#endregion
	}

	#endregion
}
