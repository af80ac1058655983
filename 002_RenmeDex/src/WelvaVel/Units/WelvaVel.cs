/*
 * Static constructor only calls Initialization, which is empty; unlike the other units there is no
 * process-exit hook or Finalization, and UnitTypes just declares fields naming the formatting
 * types.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

using QuanoNix.Units;

namespace WelvaVel.Units {
public sealed class WelvaVel {
	static WelvaVel() {
		Initialization();
	}
	public static void Initialization() { // Initialization 
	}
	
	private sealed class UnitTypes {
		 // Private fields
		private TShowThousandOptions TShowThousandOptions;
		private TDecimalSeparator TDecimalSeparator;
		private TShowZero TShowZero;
		private TCyveviaFormatting TCyveviaFormatting;
	}
}
}
