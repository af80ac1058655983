namespace RenmeDex {
    /// <summary>
    /// The application version as a Delphi short string of up to 6 characters: Data[0] holds the
    /// length and Data[1..6] the text, so the array has 7 bytes (see TMEPVersionHelper.GetVersion).
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TShortString(6)] [Borland.Delphi.TUnitName("RenmeDex")]
    public struct TMEPVersion : System.IFormattable {
        public byte[] Data;
        public TMEPVersion(byte[] Value) => Data = Value;
        public static implicit operator TMEPVersion(byte[] Value) => new TMEPVersion(Value);
        public static implicit operator byte[](TMEPVersion Value) => Value.Data;

        public override string ToString() => Borland.Delphi.Units.System.__n433a4fb8f6cf7cb9320e9275(Data);
        public string ToString(string AFormat, System.IFormatProvider AProvider) =>
            Borland.Delphi.Units.System.__nfec5edf5bb838e1b1db4365e(Data, AFormat, AProvider);
    }
}
