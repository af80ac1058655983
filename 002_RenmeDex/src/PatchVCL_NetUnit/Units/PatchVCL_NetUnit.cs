/*
 * On first use, starts System, Variants and ExtendedVariantHelperUnit in that order, then calls
 * the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using ExtendedVariantHelperUnit.Units;

namespace PatchVCL_NetUnit.Units
{
    /// <summary>
    /// Summary description for PatchVCL_NetUnit.
    /// </summary>
    public sealed class PatchVCL_NetUnit
    {
        static PatchVCL_NetUnit()
        {
        	// Has no effect here, because this constructor is already running on this thread.
        	System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PatchVCL_NetUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            // Once this returns, the lookup tables of ExtendedVariantHelperUnit are assigned,
            // unless that unit is itself mid-startup on this thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExtendedVariantHelperUnit.Units.ExtendedVariantHelperUnit).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
