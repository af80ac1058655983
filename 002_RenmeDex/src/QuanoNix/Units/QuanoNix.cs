/*
 * Sets up date-rule state: the static constructor registers Finalization for process exit and runs
 * Initialization, which records the user's default Windows locale in TDateRules.WantedLocale;
 * Finalization frees the TDateRules.FInstance singleton.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

using WelvaVel.Units;
using CyveviaSystemStrings.Units;

namespace QuanoNix.Units {
public sealed class QuanoNix {
	public const byte MaxRule = 15;
	public const byte MaxMonth = 12;
	static QuanoNix() {
		AppDomain.CurrentDomain.ProcessExit += delegate { Finalization(); };
		Initialization();
	}
	public static void Finalization() { // Finalization 
		Object i = TDateRules.FInstance;
		Borland.Vcl.Units.SysUtils.FreeAndNil(ref i);
		TDateRules.FInstance = i as TDateRules;
	}
	public static void Initialization() { // Initialization 
		// GetUserDefaultLCID returns the current user's locale identifier, read once when the
		// class is first used.
		TDateRules.WantedLocale = Borland.Vcl.Units.Windows.GetUserDefaultLCID();
	}
	
	private sealed class UnitTypes {
		 // Private fields
		private TCenturyRec TCenturyRec;
		private TDateNumType TDateNumType;
		private EWrongRuleException EWrongRuleException;
		private TDateRules TDateRules;
		private TCyveviaDate TCyveviaDate;
	}
}
}
