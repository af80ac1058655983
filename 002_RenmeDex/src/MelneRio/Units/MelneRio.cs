/*
 * Static constructor hooks Finalization to process exit and runs the empty Initialization;
 * Finalization releases the shared TMEPEventManager.FInstance.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace MelneRio.Units {
public sealed class MelneRio {
	static MelneRio() {
		AppDomain.CurrentDomain.ProcessExit += delegate { Finalization(); };
		Initialization();
	}
	public static void Finalization() { // Finalization 
		// FreeAndNil takes a ref Object, so the instance passes through a local and the nil result
		// is cast back, leaving FInstance null.
		Object i = TMEPEventManager.FInstance;
		Borland.Vcl.Units.SysUtils.FreeAndNil(ref i);
		TMEPEventManager.FInstance = i as TMEPEventManager;
	}
	public static void Initialization() { // Initialization 
	}
	
	private sealed class UnitTypes {
		 // Private fields
		private TMEPEvent TMEPEvent;
		private TMEPEvents TMEPEvents;
		private IMEPEventListener IMEPEventListener;
		private TMEPEventManager TMEPEventManager;
		private TCyveviaEventContainer TCyveviaEventContainer;
	}
}
}
