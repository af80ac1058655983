// The read cache entry of TMEPSettings: one cached setting value, kept under "SECTION@IDENT" in the settings' sorted cache list.
namespace WelveLio
{
    internal class TCacheObj
    {
        public bool BoolValue;
        public double FloatValue;
        public int IntValue;
        public string StringValue;

        public TCacheObj(bool Value) { BoolValue = Value; }
        public TCacheObj(double Value) { FloatValue = Value; }
        public TCacheObj(int Value) { IntValue = Value; }
        public TCacheObj(string Value) { StringValue = Value; }
    }
}
