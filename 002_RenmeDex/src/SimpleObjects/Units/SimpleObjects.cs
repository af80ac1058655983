/*
 * Only ensures the System unit is started, then calls the empty Initialization, once, on first
 * use.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace SimpleObjects.Units
{
    public sealed class SimpleObjects
    {
        static SimpleObjects()
        {
            // Returns at once, because this constructor is already running.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SimpleObjects).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
	}
}
