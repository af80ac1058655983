/*
 * Declares a tracing contract with two overloads for recording a data payload and two for
 * recording an event; every call pairs a DelphiTraceEventType with a DelphiAggregatorEventType
 * identifier.
 */
using System.Runtime.InteropServices;

using Borland.Delphi;

namespace IDelphiTraceSourceUnit
{
    [TUnitName("IDelphiTraceSourceUnit")]
    public interface IDelphiTraceSource
    {
        void TraceData(DelphiTraceEventType eventType, DelphiAggregatorEventType id, object data);
        void TraceData(DelphiTraceEventType eventType, DelphiAggregatorEventType id, object data, long elapsedTime);

        void TraceEvent(DelphiTraceEventType eventType, DelphiAggregatorEventType id);
        /// <summary>
        /// [In] marks msg as input-only for interop marshaling.
        /// </summary>
        void TraceEvent(DelphiTraceEventType eventType, DelphiAggregatorEventType id, [In] string msg);
    }
}
