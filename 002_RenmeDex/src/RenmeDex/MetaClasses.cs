// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace RenmeDex
{
    partial class TCyveviaGlobalSingelton
    {
        /// <summary>The class reference (metaclass) of TCyveviaGlobalSingelton.</summary>
        public class al : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly al Instance = new al();
            public al() { FInstanceTypeHandle = typeof(TCyveviaGlobalSingelton).TypeHandle; }
        }
    }
    partial class TMEPApplication
    {
        /// <summary>The class reference (metaclass) of TMEPApplication.</summary>
        public class ah : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly ah Instance = new ah();
            public ah() { FInstanceTypeHandle = typeof(TMEPApplication).TypeHandle; }
        }
    }
    partial class TMEPApplicationIdHelper
    {
        /// <summary>The class reference (metaclass) of TMEPApplicationIdHelper.</summary>
        public class ai : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly ai Instance = new ai();
            public ai() { FInstanceTypeHandle = typeof(TMEPApplicationIdHelper).TypeHandle; }
        }
    }
    partial class TMEPVersionHelper
    {
        /// <summary>The class reference (metaclass) of TMEPVersionHelper.</summary>
        public class aj : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly aj Instance = new aj();
            public aj() { FInstanceTypeHandle = typeof(TMEPVersionHelper).TypeHandle; }
        }
    }
}
