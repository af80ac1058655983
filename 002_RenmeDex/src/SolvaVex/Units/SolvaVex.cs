/*
 * Sets up the analytics unit's shared state. On first use, the static constructor initializes ten
 * units in order, passes Finalization to the System unit as a _FinalizeHandler, and then runs
 * InitializeModule, which clears TCyveviaAnalytics.FInstance and calls InitDefaultAnalyticInfo.
 * Finalization frees whatever FInstance holds and leaves it null.
 */
namespace SolvaVex.Units
{
    using Borland.Vcl.Units;

    /// <summary>
    /// Holds the analytics unit's setup, including the handler that frees the shared TCyveviaAnalytics
    /// instance at shutdown.
    /// </summary>
    public sealed class SolvaVex
    {
        /// <summary>
        /// Names the analytic info, event, interface and implementation types as field types;
        /// nothing here assigns them.
        /// </summary>
        private sealed class TypeReferences
        {
            private TCyveviaAnalyticInfo TCyveviaAnalyticInfo;
            private ICyveviaAnalyticSingleEvent ICyveviaAnalyticSingleEvent;
            private ICyveviaAnalyticPerformanceEvent ICyveviaAnalyticPerformanceEvent;
            private TDefaultAnalyticInfo TDefaultAnalyticInfo;
            private IDelphiAnalytics IDelphiAnalytics;
            private TCyveviaAnalytics TCyveviaAnalytics;
        }

        // Constants
        public const string CyveviaAnalyticsKeyStr = @"Software\Example Publisher\Common settings\Analytics";
        /// <summary>
        /// Value read under CyveviaAnalyticsKeyStr. The key path has no hive prefix, so whoever opens
        /// it picks the root.
        /// </summary>
        public const string CyveviaAnalyticsUserIdValueStr = @"Id";

        // Perform class initialization
        static SolvaVex()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SHFolder).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Registry).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ShlObj).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RenmeDex.Units.RenmeDex).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(VelraLin.Units.VelraLin).TypeHandle);
            // The handler is passed after every dependency above is initialized and before
            // InitializeModule touches FInstance.
            Borland.Delphi.Units.System.__na72c6c8fc57917a5275fac75(new Borland.Delphi._FinalizeHandler(Finalization));

            // Module initialization
            InitializeModule();
        }

        // Perform unit finalization
        public static void Finalization()
        {
            // FreeAndNil takes an object by reference, and the typed FInstance cannot be passed as
            // ref object, so it is copied into a local first.
            object e = TCyveviaAnalytics.FInstance;
            SysUtils.FreeAndNil(ref e);
            // After FreeAndNil the local is nil, so the as-cast yields null and FInstance is
            // cleared rather than left pointing at the freed object.
            TCyveviaAnalytics.FInstance = e as TCyveviaAnalytics;
        }

        // Perform module initialization
        public static void InitializeModule()
        {
            // The static constructor runs this once; an outside call triggers that run first and
            // then clears FInstance again.
            TCyveviaAnalytics.FInstance = null;
            TCyveviaAnalytics.InitDefaultAnalyticInfo();
        }
    }
}
