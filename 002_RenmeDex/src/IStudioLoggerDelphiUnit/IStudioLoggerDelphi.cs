/*
 * Declares a logger with five severity methods, Debug, Error, Fatal, Info and Warn, each
 * overloaded to take either a message alone or a message plus an Exception.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;

namespace IStudioLoggerDelphiUnit
{
    [Guid("CA63410C-E5BE-42F8-8007-B9D66C68592F")]
    [TUnitName("IStudioLoggerDelphiUnit")]
    public interface IStudioLoggerDelphi
    {
        void Debug(string Msg);
        void Debug(string Msg, Exception E);

        void Error(string Msg);
        void Error(string Msg, Exception E);

        void Fatal(string Msg);
        void Fatal(string Msg, Exception E);

        void Info(string Msg);
        void Info(string Msg, Exception E);

        void Warn(string Msg);
        void Warn(string Msg, Exception E);
    }
}
