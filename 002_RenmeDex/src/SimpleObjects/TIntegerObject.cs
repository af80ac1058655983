/*
 * Holds one mutable int in a class instance, so every holder shares the same value.
 */
using Borland.Delphi;
using SimpleObjects.Units;

namespace SimpleObjects
{
    [TUnitName("SimpleObjects")]
    public class TIntegerObject
    {
        public int Value;

        public TIntegerObject(int aValue)
        {
            Value = aValue;
        }
    }
}
