/*
 * Makes the runtime run the type initializers of the units it depends on in a fixed order the
 * first time this class is used. The empty no method lets other code trigger that constructor just
 * by calling it.
 */
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using Borland.Delphi;
using Borland.Vcl;

namespace NetZipImplUnit.Units
{
    public sealed class NetZipImplUnit
    {
        static NetZipImplUnit()
        {
            // Each call below returns only after that type's initializer has finished, or at once
            // if it already ran.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(NetZipImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IxveTix.Units.IxveTix).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(VelraLin.Units.VelraLin).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            no();
        }
        
        /// <summary>
        /// Empty; because of the explicit static constructor, calling it is enough to start the
        /// dependency initialization above.
        /// </summary>
        public static void no()
        {
        }
    }
}
