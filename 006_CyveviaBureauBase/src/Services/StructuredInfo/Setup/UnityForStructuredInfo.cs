/*
 * Maps four structured-info dialog service interfaces (LKF, SNI, tax office, municipality) to
 * their implementation classes in a Unity container, through a registration callback handed to a
 * shared static UnityManager.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog;
using Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality;
using Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog;
using Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Setup
{
	public static class UnityForStructuredInfo
	{
		public static UnityManager Mgr = new UnityManager(
			container =>
			{
				// With no lifetime manager given, Unity's default makes each resolve create a new
				// instance, so these services are not shared.
				container.RegisterType<ILkfDialogService, LkfDialog.Impl.LkfDialogService>();
				container.RegisterType<ISniDialogService, SniDialog.Impl.SniDialogService>();
				container.RegisterType<ITaxOfficeDialogService, TaxOfficeDialog.Impl.TaxOfficeDialogService>();
				container.RegisterType<IMunicipalityDialogService, Municipality.Impl.MunicipalityDialogService>();

			});
	}
}
