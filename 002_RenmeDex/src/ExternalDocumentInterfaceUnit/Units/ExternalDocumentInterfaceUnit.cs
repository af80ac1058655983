/*
 * Runs one-time startup that only makes sure the Borland.Delphi System unit is set up before it
 * calls the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ExternalDocumentInterfaceUnit.Units
{
    /// <summary>
    /// Summary description for ExternalDocumentInterfaceUnit.
    /// </summary>
    public sealed class ExternalDocumentInterfaceUnit
    {
        static ExternalDocumentInterfaceUnit()
        {
            // Returns at once, since this constructor is already running on this thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExternalDocumentInterfaceUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
