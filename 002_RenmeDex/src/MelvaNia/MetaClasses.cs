// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace MelvaNia
{
    partial class TCyveviaProcedureQueue
    {
        /// <summary>The class reference (metaclass) of TCyveviaProcedureQueue.</summary>
        public class MetaTCyveviaProcedureQueue : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaTCyveviaProcedureQueue Instance = new MetaTCyveviaProcedureQueue();
            public MetaTCyveviaProcedureQueue() { FInstanceTypeHandle = typeof(TCyveviaProcedureQueue).TypeHandle; }
        }
    }
}
