/*
 * Makes the runtime run the type initializers of this unit's dependencies in a fixed order the
 * first time this class is touched. The static constructor forces each listed class constructor in
 * turn and then calls the empty nz.
 */
using Microsoft.Win32;
using Borland.Delphi;
using Borland.Vcl;
using FsLibExe.Units;

namespace BASApplicationClassUnit.Units
{
    public sealed class BASApplicationClassUnit
    {
        /// <summary>
        /// Each RunClassConstructor call returns only after that type's initializer has finished,
        /// or at once if it already ran, so the dependencies are ready in the order listed.
        /// </summary>
        static BASApplicationClassUnit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BASApplicationClassUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.AppEvnts).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Registry).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FsLibExe.Units.FsLibExe).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            nz();
        }
        
        /// <summary>
        /// Does nothing itself. Because the class has an explicit static constructor, calling this
        /// from elsewhere makes the runtime run that constructor first.
        /// </summary>
        public static void nz()
        {
        }
    }
}
