/*
 * Static constructors here use RuntimeHelpers.RunClassConstructor to force each unit's
 * dependencies to initialize, in the listed order, before that unit's own init method runs. The
 * XmlObject unit fills two parallel tables: characters and the entity strings that stand for them.
 * It then joins the current thread to COM, creates the shared ClassList that RegisterXmlClasses
 * appends to, and hands Finalization, which frees that list and uninitializes COM, to the runtime
 * system unit. EltaNex clears a shared log sink at start. The rest declares enums, flag sets,
 * delegates, interfaces and small records; each flag set gives element ordinal k the bit value
 * 2^k.
 */
namespace NoDualListFormUnit.Units{using Borland.Delphi;using Borland.Vcl.Units;using Borland.Vcl;using System.Collections;using System.ComponentModel;using System.Drawing;using System.Data;using System;using System.Diagnostics;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Text;using System.Data.SqlTypes;using System.Text.RegularExpressions;using System.Runtime.InteropServices;using System.Windows.Forms;using System.Reflection;
	public sealed partial class NoDualListFormUnit
	{
		/// <summary>
		/// The runtime runs this once, before the first use of any static member of the class. Each
		/// RunClassConstructor call runs that type's static constructor now if it has not run yet.
		/// So the listed units are set up in this order before __s__init__ is reached.
		/// </summary>
		static NoDualListFormUnit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(NoDualListFormUnit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActnList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ComCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ToolWin).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StdCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExtCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WelveLio.Units.WelveLio).TypeHandle);
			// Called last, once every unit forced above has initialized.
			__s__init__();
		}
		/// <summary>
		/// The body is empty, so initializing this unit does nothing beyond forcing its
		/// dependencies.
		/// </summary>
		public static void __s__init__()
		{
		}
//=== End of unit NoDualListFormUnit.Units.NoDualListFormUnit ===
	}
//=== End of unit ===============
}
namespace NoDualListFormUnit.Units{using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Array = System.Array;
	public sealed partial class NoDualListFormUnit
	{
		/// <summary>
		/// Each field's declared type names a type the unit refers to. Nothing in this class
		/// assigns the fields, so they hold null.
		/// </summary>
		private sealed class TypeReferences
		{
			#region Local Fields

			/// <summary>
			/// CLSCompliant(false) marks the member as outside the Common Language Specification,
			/// so tools that check CLS rules do not expect other .NET languages to be able to use
			/// it.
			/// </summary>
			[CLSCompliant(false)]
			public TNoDualListForm TNoDualListForm;
			#endregion

		}
	}
}
namespace EltaNex.Units{using Borland.Delphi;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Vcl;using Borland.Vcl.Units;
	public sealed partial class EltaNex
	{
		/// <summary>
		/// Forces the runtime system unit and Windows to initialize first, then runs __init__,
		/// which resets the log sink.
		/// </summary>
		static EltaNex()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EltaNex).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			__init__();
		}
		/// <summary>
		/// A logger stored in TMEPLog.FCyveviaLog before this class's static constructor runs is
		/// cleared here. Assignments therefore only last if they come after EltaNex has been
		/// initialized.
		/// </summary>
		public static void __init__()
		{
			// The log sink starts out empty. Code that writes to TMEPLog.FCyveviaLog has to allow
			// for the case where no logger has been assigned.
			TMEPLog.FCyveviaLog = null;
		}
//=== End of unit EltaNex.Units.EltaNex ===
	}
//=== End of unit ===============
}
namespace EltaNex.Units{using Borland.Delphi;using NoDualListFormUnit.Units;using Borland.Vcl;using Borland.Vcl.Units;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Array = System.Array;
	public sealed partial class EltaNex
	{
		/// <summary>
		/// Holds one field typed as the log interface and one typed as TMEPLog, the class that owns
		/// the FCyveviaLog sink.
		/// </summary>
		private sealed class TypeReferences
		{
			#region Local Fields

			[CLSCompliant(false)]
			public ICyveviaLog ICyveviaLog;
			[CLSCompliant(false)]
			public TMEPLog TMEPLog;
			#endregion

		}
	}
}
namespace XmlObject.Units{using Borland.Delphi;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Vcl.Units;
	public sealed partial class XmlObject
	{
		/// <summary>
		/// The shared registry of XML classes. __init__ creates it during the static constructor,
		/// RegisterXmlClasses appends to it, and Finalization frees it. It must not be used after
		/// Finalization has run.
		/// </summary>
		internal static TXmlClassItems ClassList;
		/// <summary>
		/// These are the characters that have an entity replacement, stored as numeric codes.
		/// Readonly fixes only the array reference, so the elements can still be written, and
		/// changing one would break its pairing with Decodes.
		/// </summary>
		internal static readonly char[] Encodes;
		/// <summary>
		/// Each entry is the entity string for the Encodes entry at the same index; both arrays
		/// hold eight entries.
		/// </summary>
		internal static readonly string[] Decodes;
		/// <summary>
		/// Fills both tables first, then forces the dependency units, then passes Finalization to
		/// the runtime system unit, and last runs __init__. All of this has finished before any
		/// static member of XmlObject can be used.
		/// </summary>
		static XmlObject()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(XmlObject).TypeHandle);
			// As a worked pair, Encodes[0] is code 38, the '&' character, and matches Decodes[0],
			// "&amp;". Encodes[7] is code 160 and matches "&#160;".
			Encodes = new char[]
			{   (char)38, //&
				(char)60, //<
				(char)62, //>
				(char)34, //"
				(char)13, //#13
				(char)10, //#10
				(char)39, //'
				(char)160//#160
			};
			// Parallel to Encodes, index for index. For example, index 1 maps '<' to "&lt;" and
			// index 4 maps carriage return to "&#13;". Adding an entry to one array without the
			// other breaks the pairing.
			Decodes = new string[]
			{   "&amp;",
				"&lt;",
				"&gt;",
				"&quot;",
				"&#13;",
				"&#10;",
				"&apos;",
				"&#160;"
			}
			;

			// The dependency units are forced only after both tables exist, so the tables are
			// already filled if those units' static constructors run now.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(XmlIntf).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(StrUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DateUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(XmlDoc).TypeHandle);
			// Wraps Finalization in a _FinalizeHandler and passes it to this member of the runtime
			// system unit. This happens before __init__ creates ClassList and starts COM.
			Borland.Delphi.Units.System.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
			__init__();
		}
		/// <summary>
		/// Appends each given class to ClassList in argument order. A null or empty argument gives
		/// i = -1, so the i &gt;= n guard fails and nothing is added. With three classes, i starts
		/// at 2 and becomes 3 after the increment; the loop then adds indexes 0, 1 and 2 and stops
		/// when n reaches 3.
		/// </summary>
		public static void RegisterXmlClasses(params TXmlObject.cx[] AClasses)
		{
			// With params, a caller can still pass null explicitly, and this check keeps Clone
			// from being called on null. The clone means the loop reads a private copy of the
			// caller's array.
			if (AClasses != null)
				AClasses = (TXmlObject.cx[])AClasses.Clone();
			// s is the first index, 0. i starts as the last index, length minus 1. n is the
			// running index and starts at s.
			int s = 0, i = (AClasses != null ? AClasses.Length : 0) - 1, n = s;
			if (i >= n)
			{
				// This turns i into one past the last index, the value n is compared with at the
				// loop's end. Entering the do-while without a check is fine because the guard has
				// already proved there is at least one element.
				i++;
				do
				{
					ClassList.Add(AClasses[n]);
					n++;
				}
				while (n != i);
			}
		}
		/// <summary>
		/// Undoes __init__ in reverse order: the list is freed while COM is still initialized. COM
		/// expects CoUninitialize to be called on the same thread that called CoInitializeEx.
		/// </summary>
		public static void Finalization()
		{
			ClassList.Free();
			ActiveX.CoUninitialize();
		}
		/// <summary>
		/// Joins the thread that triggers the static constructor to COM's multithreaded apartment,
		/// then creates the empty ClassList that RegisterXmlClasses fills.
		/// </summary>
		public static void __init__()
		{
			ActiveX.CoInitializeEx(IntPtr.Zero, ActiveX.COINIT_MULTITHREADED);
			ClassList = new TXmlClassItems();
		}
//=== End of unit XmlObject.Units.XmlObject ===
	}
//=== End of unit ===============
}
namespace XmlObject.Units{using Borland.Delphi;using WelveLio.Units;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Vcl;using Borland.Vcl.Units;using SortedObjectListUnit;using Array = System.Array;
	public sealed partial class XmlObject
	{
		/// <summary>
		/// Holds one field typed as the unit's XML exception class.
		/// </summary>
		private sealed class TypeReferences
		{
			#region Local Fields

			[CLSCompliant(false)]
			public EXmlException EXmlException;
			#endregion

		}
	}
}
namespace XmlObject{using System;using Borland.Vcl;
	/// <summary>
	/// A one-field record wrapping a TStringList. Copying the struct copies only the reference, so
	/// both copies work on the same list object.
	/// </summary>
	internal struct NamespaceSortData
	{
		[CLSCompliant(false)]
		public TStringList LNamespaces;
	}
}
namespace DelphiUnityUnit.Units{using Borland.Delphi;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Vcl.Units;
	public sealed partial class DelphiUnityUnit
	{
		/// <summary>
		/// Forces the runtime system unit, Classes, SortedObjectListUnit and SysUtils to
		/// initialize, in that order, before the empty __s__init__ runs.
		/// </summary>
		static DelphiUnityUnit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DelphiUnityUnit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SortedObjectListUnit.Units.SortedObjectListUnit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			__s__init__();
		}
		public static void __s__init__()
		{
		}
//=== End of unit DelphiUnityUnit.Units.DelphiUnityUnit ===
	}
//=== End of unit ===============
}
namespace DelphiUnityUnit.Units{using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;using SortedObjectListUnit.Units;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Array = System.Array;
	public sealed partial class DelphiUnityUnit
	{
		/// <summary>
		/// Holds a System.Type field stored under the name TType, and a TDelphiUnity field.
		/// </summary>
		private sealed class TypeReferences
		{
			#region Local Fields

			[CLSCompliant(false)]
			public Type TType;
			[CLSCompliant(false)]
			public TDelphiUnity TDelphiUnity;
			#endregion

		}
	}
}
namespace CustomerInfoUnit{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// Three of the four callback types here take a TDateTime, marked with the TDate attribute, in
	/// DaysLeft. TOnShowDemoEndedDialog, below, takes no arguments.
	/// </summary>
	[TUnitName("CustomerInfoUnit")]
	public delegate void TOnShowDemoDialog([TDate] TDateTime DaysLeft);
	[TUnitName("CustomerInfoUnit")]
	public delegate void TOnShowDemoEndedDialog();
	[TUnitName("CustomerInfoUnit")]
	public delegate void TOnShowLicenseExpiredDialog([TDate] TDateTime DaysLeft);
	[TUnitName("CustomerInfoUnit")]
	public delegate void TOnShowLicenseExpiredExceptionDialog([TDate] TDateTime DaysLeft);
}
namespace ExecuteExternalUnit{using _TDefaultWebBrowser=TDefaultWebBrowser;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// This is backed by a byte, so ordinals run from 0 for InternetExplorer to 6 for NotAvailable.
	/// None and NotAvailable are separate values, so a test for one does not match the other.
	/// </summary>
	[TUnitName("ExecuteExternalUnit")]
	public enum TDefaultWebBrowser : byte
	{
		InternetExplorer,
		MozillaFirefox,
		GoogleChrome,
		Opera,
		Other,
		None,
		NotAvailable
	}
}
namespace ExternalDocumentInterfaceUnit{using Borland.Delphi;using System;using System.ComponentModel;using Borland.Vcl.Units;
	/// <summary>
	/// SetAnythingChanged returns nothing. TempFile is read-only, and Browsable(false) hides it
	/// from design-time property browsers.
	/// </summary>
	[TUnitName("ExternalDocumentInterfaceUnit")]
	public interface IExternalDocument
	{
		void SetAnythingChanged();
		[Browsable(false)]
		string TempFile { get; }
	}

	/// <summary>
	/// Open receives the IExternalDocument itself, so a handler can call its SetAnythingChanged and
	/// read its TempFile. GetExtension returns a plain string.
	/// </summary>
	[TUnitName("ExternalDocumentInterfaceUnit")]
	public interface ISpecialExtensionHandler
	{
		string GetExtension();
		void Open(IExternalDocument ExternalDocument);
	}
}
namespace HelpSystemUnit{using Borland.Delphi;using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Vcl.Units;
	//###################################################################################
	//#### IHelpSystem
	//###################################################################################
	[TUnitName("HelpSystemUnit")]
	public interface IHelpSystem
	{
		/// <summary>
		/// [In] marks aTopicID as an input-only parameter for marshaling.
		/// </summary>
		void ShowHelp([In] string aTopicID);
		/// <summary>
		/// Takes the same kind of topic ID string as ShowHelp and returns an int.
		/// </summary>
		int GetMapNumber([In] string aTopicID);
	}
	//###################################################################################
	//#### TUnhandledHelpRequestEventHandler
	//###################################################################################
	[TUnitName("HelpSystemUnit")]
	public delegate void TUnhandledHelpRequestEventHandler(string aTopicId);
}
namespace QuanoNix{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// A record of two strings, OneRule and DateStr, both null until they are set.
	/// </summary>
	internal struct DateRuleData
	{
		[CLSCompliant(false)]
		public string OneRule;
		[CLSCompliant(false)]
		public string DateStr;
	}
}
namespace MelneRio{using System;using System.Collections;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;
	/// <summary>
	/// Ordinals run from 0 to 8. TMEPEvents below gives the event at ordinal k the bit 2^k.
	/// </summary>
	[TUnitName("MelneRio")]
	public enum TMEPEvent : byte
	{
		evSaveOldArchiveMetaData,
		evCloseCYVEVIAView,
		evNotifyWordProcessorViews,
		evStorageUnitInserted,
		evPreStorageUnitDeleted,
		evModelInserted,
		evPreModelDeleted,
		evModelManagerDeleted,
		evSaveViewDataToModel
	}
	/// <summary>
	/// Nine bits are needed, and evSaveViewDataToModel, at ordinal 8, is 256, which exceeds the
	/// byte range; ushort holds it. As an example, a set holding evModelInserted (32) and
	/// evPreModelDeleted (64) has the value 96.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TMEPEvent))]
	[Flags]
	[TUnitName("MelneRio")]
	public enum TMEPEvents : ushort
	{
		evSaveOldArchiveMetaData = 1,
		evCloseCYVEVIAView = 2,
		evNotifyWordProcessorViews = 4,
		evStorageUnitInserted = 8,
		evPreStorageUnitDeleted = 16,
		evModelInserted = 32,
		evPreModelDeleted = 64,
		evModelManagerDeleted = 128,
		evSaveViewDataToModel = 256
	}
	/// <summary>
	/// EventReceived passes a single TMEPEvent, not a TMEPEvents set, together with an untyped
	/// object Value.
	/// </summary>
	[TUnitName("MelneRio")]
	public interface IMEPEventListener
	{
		void EventReceived(TMEPEvent Event, object Value);
	}
}
namespace EltaNex{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// The only member takes one string, marked [In] as input-only.
	/// </summary>
	[TUnitName("EltaNex")]
	public interface ICyveviaLog
	{
		void CyveviaLogMsg([In] string Msg);
	}
}
namespace SelvaNix{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// These are three kinds in ordinal order; emkError is 0, the zero value of the type.
	/// </summary>
	[TUnitName("SelvaNix")]
	public enum TErrMsgKind : byte
	{
		emkError,
		emkWarning,
		emkInformation
	}
	/// <summary>
	/// Ordinals run from 0 to 3. TAskMsgResult numbers its members separately, so a button value
	/// and a result value with the same number are unrelated: ambOk is 3, and so is amrCancel.
	/// </summary>
	[TUnitName("SelvaNix")]
	public enum TAskMsgBtn : byte
	{
		ambYesNo,
		ambYesNoCancel,
		ambOkCancel,
		ambOk
	}
	/// <summary>
	/// amrYes is ordinal 0, so an unset TAskMsgResult reads as amrYes.
	/// </summary>
	[TUnitName("SelvaNix")]
	public enum TAskMsgResult : byte
	{
		amrYes,
		amrNo,
		amrOk,
		amrCancel
	}
	/// <summary>
	/// dbDefault is ordinal 0, so a field of this type left at its zero value holds dbDefault.
	/// </summary>
	[TUnitName("SelvaNix")]
	public enum TAskMsgDefaultBtn : byte
	{
		dbDefault,
		dbYes,
		dbNo,
		dbOk,
		dbCancel
	}
	/// <summary>
	/// Almost every argument is passed by ref, so an observer can change the kind, message, action,
	/// help topic, buttons, default button and result, and can clear ShowMessage; the caller sees
	/// these changes. ShowDontTellAgain and ShowDontAskAgain arrive by value, so changes to them
	/// stay inside the observer.
	/// </summary>
	[TUnitName("SelvaNix")]
	public interface IMEPMessagesObserver
	{
		void ErrMsg(ref TErrMsgKind Kind, [In] int ErrorCode, ref string Msg, ref string Action, ref string HelpTopic, bool ShowDontTellAgain, ref bool DontTellAgain, ref bool ShowMessage);
		void AskMsg([In] int ErrorCode, ref string Msg, ref string Action, ref TAskMsgBtn Buttons, ref string HelpTopic, ref TAskMsgDefaultBtn Default, bool ShowDontAskAgain, ref bool DontAskAgain, ref TAskMsgResult Result, ref bool ShowMessage);
	}
	/// <summary>
	/// Inputs are passed by value and marked [In]; only DontTellAgain and DontAskAgain are by ref.
	/// The answer to AskMsg comes back as the TAskMsgResult return value.
	/// </summary>
	[TUnitName("SelvaNix")]
	public interface IMEPMessages
	{
		void ErrMsg([In] TErrMsgKind Kind, [In] int ErrorCode, [In] string Msg, [In] string Action, [In] string HelpTopic, [In] bool ShowDontTellAgain, ref bool DontTellAgain);
		TAskMsgResult AskMsg([In] int ErrorCode, [In] string Msg, [In] string Action, [In] TAskMsgBtn Buttons, [In] string HelpTopic, [In] TAskMsgDefaultBtn Default, [In] bool ShowDontAskAgain, ref bool DontAskAgain);
	}
}
namespace BriveLor{using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Text.RegularExpressions;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;
	/// <summary>
	/// A one-field record holding a single Line string.
	/// </summary>
	internal struct ParserLineData
	{
		[CLSCompliant(false)]
		public string Line;
	}
}
namespace MelvaZa{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;
	/// <summary>
	/// Each getter takes a data name and a default value of the same type it returns. These four
	/// delegates differ only in that type.
	/// </summary>
	[TUnitName("MelvaZa")]
	public delegate bool TGetBooleanDataEvent(string DataName, bool DefaultValue);
	[TUnitName("MelvaZa")]
	public delegate double TGetFloatDataEvent(string DataName, double DefaultValue);
	[TUnitName("MelvaZa")]
	public delegate int TGetIntegerDataEvent(string DataName, int DefaultValue);
	[TUnitName("MelvaZa")]
	public delegate string TGetStringDataEvent(string DataName, string DefaultValue);
}
namespace WelvaVel{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// A one-field record holding the StartFormat string.
	/// </summary>
	internal struct FormatData
	{
		[CLSCompliant(false)]
		public string StartFormat;
	}
	/// <summary>
	/// dsDefault is ordinal 0, the zero value of the type.
	/// </summary>
	[TUnitName("WelvaVel")]
	public enum TDecimalSeparator : byte
	{
		dsDefault,
		dsDot,
		dsComma
	}
	/// <summary>
	/// Four options, from stoNoSeparation at 0 to stoCustom at 3.
	/// </summary>
	[TUnitName("WelvaVel")]
	public enum TShowThousandOptions : byte
	{
		stoNoSeparation,
		stoDefault,
		stoSpace,
		stoCustom
	}
	/// <summary>
	/// szAlways is ordinal 0, so an unset TShowZero reads as szAlways.
	/// </summary>
	[TUnitName("WelvaVel")]
	public enum TShowZero : byte
	{
		szAlways,
		szNever,
		szDefined
	}
}
namespace RenmeDex{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// Seven methods, with ordinals 0 to 6. Both set types below map ordinal k to 2^k, so emPDF at
	/// 6 is 64, and all seven together make 127, which fits in a byte.
	/// </summary>
	[TUnitName("RenmeDex")]
	public enum TPsReportExportMethod : byte
	{
		emRTF, emInternWp,
		emTabFile, emTabClipboard,
		emExcelOLE, emWordOLE,
		emPDF
	}
	/// <summary>
	/// This has the same member names and values as TPsReportExportMethods, so a cast between the
	/// two keeps every bit. Unlike that type, it carries no TUnitName attribute.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TPsReportExportMethod))]
	public enum TPsReportExportMethodSet : byte
	{
		emRTF = 1,
		emInternWp = 2,
		emTabFile = 4,
		emTabClipboard = 8,
		emExcelOLE = 16,
		emWordOLE = 32,
		emPDF = 64
	}
	[Serializable]
	[TSetElementType(typeof(TPsReportExportMethod))]
	[Flags]
	[TUnitName("RenmeDex")]
	public enum TPsReportExportMethods : byte
	{
		emRTF = 1,
		emInternWp = 2,
		emTabFile = 4,
		emTabClipboard = 8,
		emExcelOLE = 16,
		emWordOLE = 32,
		emPDF = 64
	}
	/// <summary>
	/// A callback that takes no arguments and returns nothing.
	/// </summary>
	[TUnitName("RenmeDex")]
	public delegate void TCloseWorkingMsg();
	/// <summary>
	/// Three behaviours; rpPreview is 0, the zero value of the type.
	/// </summary>
	[TUnitName("RenmeDex")]
	public enum TReportBehaviour : byte
	{
		rpPreview,
		rpRun,
		rpMonitor
	}
}
namespace VelraLin{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Text.RegularExpressions;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;
	/// <summary>
	/// A flag plus three TStringList references. Copying the struct copies only the references, so
	/// the copies share the same lists.
	/// </summary>
	internal struct WildCardSearchData
	{
		[CLSCompliant(false)]
		public bool IncludeFullPath;
		[CLSCompliant(false)]
		public TStringList FileList;
		[CLSCompliant(false)]
		public TStringList IncludeMaskList;
		[CLSCompliant(false)]
		public TStringList ExcludeMaskList;
	}
}
namespace PsEval{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// Four scan states in ordinal order, from nsMantissa at 0 to nsFound at 3.
	/// </summary>
	internal enum TNumberScanState : byte
	{
		nsMantissa, nsDPFound, nsExpFound, nsFound
	}
	/// <summary>
	/// Buf is an array reference, so copies of this struct share one AnsiChar buffer.
	/// </summary>
	internal struct NumberBuffer
	{
		[CLSCompliant(false)]
		public int i;
		[CLSCompliant(false)]
		public AnsiChar[] Buf;
	}
	/// <summary>
	/// A one-field record holding a TIdentifierFunction.
	/// </summary>
	internal struct IdentifierData
	{
		[CLSCompliant(false)]
		public TIdentifierFunction IDF;
	}
	/// <summary>
	/// Pairs a TOperator with two TExprType values, one named OperandType and one named Result.
	/// </summary>
	internal struct OperatorData
	{
		[CLSCompliant(false)]
		public TExprType Result;
		[CLSCompliant(false)]
		public TOperator Operator;
		[CLSCompliant(false)]
		public TExprType OperandType;
	}
	/// <summary>
	/// eeNone is 0, so an unset TExprError reads as eeNone.
	/// </summary>
	[TUnitName("PsEval")]
	public enum TExprError : byte
	{
		eeNone,
		eeDivideByZero
	}
	/// <summary>
	/// P is passed by ref, so the function can replace the caller's TExpStr. IDF is passed
	/// alongside it.
	/// </summary>
	internal delegate TExpression TExprFunc(ref TExpStr P, TIdentifierFunction IDF);
	/// <summary>
	/// Four expression types, from ttString at 0 to ttBoolean at 3.
	/// </summary>
	[TUnitName("PsEval")]
	public enum TExprType : byte
	{
		ttString,
		ttFloat,
		ttInteger,
		ttBoolean
	}
	/// <summary>
	/// Given an identifier and a TParameterList, the delegate returns a TExpression.
	/// </summary>
	[TUnitName("PsEval")]
	public delegate TExpression TIdentifierFunction(string Identifier, TParameterList ParameterList);
	/// <summary>
	/// Fourteen members, from mfTrunc at 0 to mfPower at 13.
	/// </summary>
	internal enum TMF : byte
	{
		mfTrunc, mfRound, mfAbs, mfArcTan, mfCos, mfExp, mfFrac,
		mfInt, mfLn, mfPi, mfSin, mfSqr, mfSqrt, mfPower
	}
	/// <summary>
	/// Nineteen members, with ordinals 0 to 18, which TOperators below turns into bits.
	/// </summary>
	internal enum TOperator : byte
	{
		opNot, opExp, opMult, opDivide, opDiv, opMod, opAnd, opShl, opShr,
		opPlus, opMinus, opOr, opXor, opEq, opNEQ, opLT, opGT, opLTE, opGTE
	}
	/// <summary>
	/// Ordinal k becomes bit 2^k. For example, opShl at ordinal 7 is 128, and opGTE at 18 is
	/// 262144, which is above ushort's maximum of 65535; uint holds it.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TOperator))]
	[Flags]
	internal enum TOperators : uint
	{
		opNot = 1u,
		opExp = 2u,
		opMult = 4u,
		opDivide = 8u,
		opDiv = 16u,
		opMod = 32u,
		opAnd = 64u,
		opShl = 128u,
		opShr = 256u,
		opPlus = 512u,
		opMinus = 1024u,
		opOr = 2048u,
		opXor = 4096u,
		opEq = 8192u,
		opNEQ = 16384u,
		opLT = 32768u,
		opGT = 65536u,
		opLTE = 131072u,
		opGTE = 262144u
	}
	/// <summary>
	/// Five members, from sfUpper at 0 to sfLength at 4.
	/// </summary>
	internal enum TSF : byte
	{
		sfUpper, sfLower, sfCopy, sfPos, sfLength
	}
}
namespace RowUnit{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	//#############################################################################
	//#### TRowCommand: Type of a command sent to views that observes a row
	//#############################################################################
	[TUnitName("RowUnit")]
	public enum TRowCommand : byte
	{
		rcAdded, //<..a row has been added,
		rcDeleted, //<..a row has been deleted,
		rcMoved //<..a row has changed it position.
	}
	[TUnitName("RowUnit")]
	public enum TRMAttachMode : byte
	{
		amAdd, //<.. Add to the end of the siblings
		amAddFirst, //<.. Put as the first sibling
		amAddChild, //<.. Add to the end of the child siblings
		amAddChildFirst, //<.. Put as the first child sibling
		amInsertBefore, //<.. Put as the brother before Sibling
		amInsertAfter //<.. Put as the brother after Sibling
	}
}
namespace SortedInterfaceListUnit{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl;using Borland.Vcl.Units;
	/// <summary>
	/// The comparison receives the current item and the search key, both marked with the IInterface
	/// attribute, and returns an int.
	/// </summary>
	[TUnitName("SortedInterfaceListUnit")]
	public delegate int TInterfaceListSortCompare([IInterface] object CurrentItem, [IInterface] object SearchKey);
	/// <summary>
	/// Adds Sort and Search to IInterfaceList. Search returns a bool and reports a position through
	/// the ref Index. Anything that looks the interface up by the fixed Guid treats a changed Guid
	/// as a different interface.
	/// </summary>
	[Guid("EA769EA2-7229-45C6-BEF5-AD452EE2BA91")]
	[TUnitName("SortedInterfaceListUnit")]
	public interface ISortedInterfaceList : IInterfaceList
	{
		void Sort();
		bool Search([IInterface] object Key, ref int Index);
	}
}
namespace SortedObjectListUnit{using System;using System.Collections;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.Globalization;using System.IO;using System.Reflection;using System.Runtime.InteropServices;using System.Text;using System.Windows.Forms;using Borland.Delphi;using Borland.Vcl.Units;
	/// <summary>
	/// The comparison takes two objects and returns an int.
	/// </summary>
	[TUnitName("SortedObjectListUnit")]
	public delegate int TCompareEvent(object Obj1, object Obj2);
}
