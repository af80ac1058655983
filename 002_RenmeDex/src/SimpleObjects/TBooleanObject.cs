/*
 * Holds one mutable bool in a class instance, so every holder shares the same value.
 */
using Borland.Delphi;
using SimpleObjects.Units;

namespace SimpleObjects
{
    [TUnitName("SimpleObjects")]
    public class TBooleanObject
    {
        public bool Value;

        public TBooleanObject(bool aValue)
        {
            Value = aValue;
        }
    }
}
