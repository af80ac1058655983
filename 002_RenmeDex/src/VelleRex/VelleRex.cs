/*
 * Declares a notification callback that receives a sender, one of five TWatchAction values and a
 * file name.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;

namespace VelleRex
{
    [TUnitNameAttribute("VelleRex")]
    public delegate void TCyveviaDirectoryWatchNotifyEvent(Object Sender, TWatchAction Action, string FileName);

    [TUnitNameAttribute("VelleRex")]
    public enum TWatchAction : byte
    {
        waAdded,
        waRemoved,
        waModified,
        waRenamedOld,
        waRenamedNew
    }
}
