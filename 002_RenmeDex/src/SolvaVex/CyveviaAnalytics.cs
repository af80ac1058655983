/*
 * Declares analytics contracts: a sender for single events and for performance events with a uint
 * duration, a performance event that can be started, suspended, resumed and stopped, and a single
 * event that exposes its info and sends itself.
 */
using System.Runtime.InteropServices;

namespace SolvaVex
{
    [Borland.Delphi.TUnitNameAttribute("SolvaVex")]
    [GuidAttribute("1844FE40-04A8-4E97-80D3-A9F75355774D")]
    public interface IDelphiAnalytics
    {
        void SendSingleEvent(ICyveviaAnalyticSingleEvent Event);
        void SendPerformanceEvent(ICyveviaAnalyticPerformanceEvent Event, uint Duration);
    }

    [Borland.Delphi.TUnitNameAttribute("SolvaVex")]
    [GuidAttribute("4D7BA6F9-5019-4950-8F1C-833EB64A5E81")]
    public interface ICyveviaAnalyticPerformanceEvent
    {
        /// <summary>
        /// Start returns an ICyveviaAnalyticPerformanceEvent, so the result can be used directly,
        /// as in Start().StopAndSend().
        /// </summary>
        ICyveviaAnalyticPerformanceEvent Start();
        void StopAndSend();

        void SuspendTimer();
        void ResumeTimer();
    }

    [Borland.Delphi.TUnitNameAttribute("SolvaVex")]
    [GuidAttribute("B8B4ADF5-1579-4D21-A635-6577CCAFCD0D")]
    public interface ICyveviaAnalyticSingleEvent
    {
        SolvaVex.TCyveviaAnalyticInfo Info { get; }
        void Send();
    }
}
