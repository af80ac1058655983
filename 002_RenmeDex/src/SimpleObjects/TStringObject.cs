/*
 * Holds one mutable string in a class instance, so every holder shares the same value.
 */
using Borland.Delphi;
using SimpleObjects.Units;

namespace SimpleObjects
{
    [TUnitName("SimpleObjects")]
    public class TStringObject
    {
        public string Value;

        public TStringObject(string aValue)
        {
            Value = aValue;
        }
    }
}
