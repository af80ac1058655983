// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace RegistryCyveviaSettingsServiceUnit
{
    partial class TRegistryCyveviaSettingsService
    {
        /// <summary>The class reference (metaclass) of TRegistryCyveviaSettingsService.</summary>
        public class v : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly v Instance = new v();
            public v() { FInstanceTypeHandle = typeof(TRegistryCyveviaSettingsService).TypeHandle; }
        }
    }
    partial class TRegistryCyveviaSettingsServiceFactory
    {
        /// <summary>The class reference (metaclass) of TRegistryCyveviaSettingsServiceFactory.</summary>
        public class w : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly w Instance = new w();
            public w() { FInstanceTypeHandle = typeof(TRegistryCyveviaSettingsServiceFactory).TypeHandle; }
        }
    }
}
