/*
 * Declares an accessor that returns a TMEPGlobal, either for a given storage-unit object or with
 * no argument.
 */
using System.Runtime.InteropServices;

using Borland.Delphi;

namespace RenmeDex
{
    [Guid("AEC79038-4C22-4CC3-B2BB-1C5199EAE09B")]
    [TUnitName("RenmeDex")]
    public interface IMEPGlobal
    {
        TMEPGlobal GetInstance(object aStorageUnit);
        TMEPGlobal GetInstance();
    }
}
