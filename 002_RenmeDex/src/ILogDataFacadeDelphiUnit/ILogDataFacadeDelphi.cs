/*
 * Declares a logging facade whose single method takes a severity, a Delphi TDateTime timestamp, a
 * text entry and an Exception, plus the byte-sized severity enum.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;

namespace ILogDataFacadeDelphiUnit
{
    [Guid("B9B202A4-0724-4D21-BA74-640D2D25FD3A")]
    [TUnitName("ILogDataFacadeDelphiUnit")]
    public interface ILogDataFacadeDelphi
    {   
        void SaveLogMessage(TLogLevelEnumDelphi LogLevel, TDateTime ExceptionDate, string Entry, Exception Exception);
    }

    [TUnitName("ILogDataFacadeDelphiUnit")]
    public enum TLogLevelEnumDelphi : byte
    {
        /// <summary>
        /// Values run from 0 to 4 in declaration order, so comparing the byte values keeps that
        /// order.
        /// </summary>
        llDebug = 0,
        llInfo = 1,
        llWarning = 2,
        llError = 3,
        llFatal = 4,
    }
}
