using Borland.Delphi;

namespace IDelphiTraceSourceUnit
{
    /// <summary>The kind of a trace entry, with the values of System.Diagnostics.TraceEventType that the host's trace source takes.</summary>
    [TUnitName("IDelphiTraceSourceUnit")]
    public enum DelphiTraceEventType
    {
        Critical = 1,
        Error = 2,
        Warning = 4,
        Information = 8,
        Verbose = 16,
        Start = 256,
        Stop = 512,
        Suspend = 1024,
        Resume = 2048,
        Transfer = 4096
    }

    /// <summary>The id under which the host's trace aggregator files an entry; the host defines the values.</summary>
    [TUnitName("IDelphiTraceSourceUnit")]
    public enum DelphiAggregatorEventType
    {
    }
}
