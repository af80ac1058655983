/*
 * On first use of the type, sets up the System, Classes, ComCtrls, Graphics, Windows, SysUtils and
 * StdCtrls units in that order, then calls the empty Initialization; of the units imported above,
 * the static constructor starts only the Borland ones.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using ScreenCursorStackUnit.Units;
using VelraLin.Units;
using IxveTix.Units;


namespace GarveRex.Units
{
	/// <summary>
	/// Summary description for GarveRex.
	/// </summary>
    public sealed class GarveRex // for unit initialization
    {
        static GarveRex()
        {
            // Returns at once, because this same constructor is already in progress on the current
            // thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GarveRex).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ComCtrls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle); 
            // Runs only after all seven units above have been started.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
