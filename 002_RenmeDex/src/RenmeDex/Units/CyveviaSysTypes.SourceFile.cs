/*
 * Holds a default export-format set, a replaceable close-message callback and a global instance.
 * The static constructor runs Initialization, which installs a do-nothing callback, and
 * Finalization frees the global instance.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using CustomerInfoUnit.Units;
using RenmeDex.Units;
using WelveLio.Units;
using VersionInfo.Units;
namespace RenmeDex.Units
{
	///<remarks>
	/// This class was generated from Delphi unit: CYVEVIASysTypes
	///</remarks>
	public sealed class RenmeDex
	{
		#region Constants

		//standardmäsig zu exportierende Exportformate
		public const TPsReportExportMethods emExportAll = TPsReportExportMethods.emRTF | TPsReportExportMethods.emInternWp | TPsReportExportMethods.emTabFile | TPsReportExportMethods.emTabClipboard | TPsReportExportMethods.emExcelOLE | TPsReportExportMethods.emWordOLE | TPsReportExportMethods.emPDF;
		#endregion

		#region Variables

		public static TCloseWorkingMsg CloseWorkingMsg;
		internal static TMEPGlobal CYVEVIAGlobalInstance;
		#endregion

		#region Procedures and Functions

		static RenmeDex()
		{
			Initialization();
		}

		internal static void DummyCloseWorkingMsg()
		{
		}

		public static void Finalization()
		{
			// FreeAndNil needs a ref object, so the typed field goes through a local and the
			// cleared value is written back.
			object instance = CYVEVIAGlobalInstance;
			SysUtils.FreeAndNil(ref instance);
			CYVEVIAGlobalInstance = instance as TMEPGlobal;
		}

		public static void Initialization()
		{
			// Until another delegate is assigned, invoking CloseWorkingMsg does nothing.
			CloseWorkingMsg = new TCloseWorkingMsg(DummyCloseWorkingMsg);
		}

		#endregion
	}
} // namespace RenmeDex.Units
