/*
 * Wraps a byte array as an identifier value that converts implicitly to and from byte[]. It
 * formats itself through __n433a4fb8f6cf7cb9320e9275, or through __nfec5edf5bb838e1b1db4365e when
 * a format and provider are given.
 */
namespace RenmeDex {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TShortString(2)] [Borland.Delphi.TUnitName("RenmeDex")]
    public struct TMEPApplicationId : System.IFormattable {
        public byte[] Data;
        public TMEPApplicationId(byte[] Value) => Data = Value;
        /// <summary>
        /// Both conversions store and return the same array reference, so a change to the bytes
        /// made through one side shows through the other. A default instance has a null Data.
        /// </summary>
        public static implicit operator TMEPApplicationId(byte[] Value) {
            TMEPApplicationId result, _p0;
            _p0.Data = Value;
            result = _p0;
            return result;
        }

        public static implicit operator byte[](TMEPApplicationId Value) {
            byte[] result = Value.Data;
            return result;
        }

        public override string ToString() => Borland.Delphi.Units.System.__n433a4fb8f6cf7cb9320e9275(Data);
        public string ToString(string AFormat, System.IFormatProvider AProvider) =>
            Borland.Delphi.Units.System.__nfec5edf5bb838e1b1db4365e(Data, AFormat, AProvider);
    }
}
