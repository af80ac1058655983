/*
 * Declares a callback taking an expected value, a tested value and an error message and returning
 * a bool. It also sets up a unit class whose static constructor runs its dependencies' type
 * initializers in a fixed order.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace SolsaTra
{
    /// <summary>
    /// Two int values and a message come in, and the handler decides the bool result.
    /// </summary>
    [TUnitNameAttribute("SolsaTra")]
    public delegate bool TTestCompareEqualEvent(int aExpected, int aTest, string aErrMsg);
}

namespace SolsaTra.Units
{
    public sealed class SolsaTra
    {
        static SolsaTra()
        {
            // Each forced initializer finishes before the next line runs, so later units find
            // earlier ones ready.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SolsaTra).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IxveTix.Units.IxveTix).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(VelraLin.Units.VelraLin).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIACrc32Unit.Units.CYVEVIACrc32Unit).TypeHandle);
            oa();
        }
        
        /// <summary>
        /// Empty; calling it from elsewhere makes the runtime run the static constructor first.
        /// </summary>
        public static void oa()
        {
        }
    }
}
