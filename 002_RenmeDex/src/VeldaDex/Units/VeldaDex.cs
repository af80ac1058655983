/*
 * Sets up the settings group unit: on first use, the static constructor initializes System,
 * Classes, SysUtils, the settings service unit, Windows and WelveLio in that order, then runs an
 * empty InitializeModule. TypeReferences names ICyveviaSettingsGroup and TCyveviaSettingsGroup.
 */
namespace VeldaDex.Units
{
    using Borland.Vcl.Units;

    public sealed class VeldaDex
    {
        private sealed class TypeReferences
        {
            private ICyveviaSettingsGroup ICyveviaSettingsGroup;
            private TCyveviaSettingsGroup TCyveviaSettingsGroup;
        }

        // Perform class initialization
        static VeldaDex()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            // Anything the settings service unit pulls in is initialized before the Windows call
            // below runs; if Windows came in that way, the next line is a no-op.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ISettingsServiceUnit.Units.ISettingsServiceUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            // WelveLio is initialized last, after the settings service and Windows units.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WelveLio.Units.WelveLio).TypeHandle);

            // Module initialization
            InitializeModule();
        }

        // Perform module initialization
        public static void InitializeModule()
        {
        }
    }
}
