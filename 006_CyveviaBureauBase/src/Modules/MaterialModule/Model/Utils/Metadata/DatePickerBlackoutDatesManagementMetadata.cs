/*
 * Name constants for the blackout-dates helper's property, setter, getter and change callback,
 * each valued as its own identifier via nameof. Because each value follows its identifier,
 * renaming a constant changes the string that any consumer compares against.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class DatePickerBlackoutDatesManagementMetadata
    {
        public const String RegisterBlackoutDatesProperty = nameof(RegisterBlackoutDatesProperty);
        public const String SetRegisterBlackoutDates = nameof(SetRegisterBlackoutDates);
        public const String GetRegisterBlackoutDates = nameof(GetRegisterBlackoutDates);
        public const String OnRegisterCommandBindingChanged = nameof(OnRegisterCommandBindingChanged);
    }
}
